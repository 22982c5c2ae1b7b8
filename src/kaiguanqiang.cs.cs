/*
 * Moves an obstacle down at monsterSpeed and, once it is below y 20, slides it sideways at
 * pengSpeed. It moves right when left is set and left when right is set. Touching the player costs
 * one config.hp, and the obstacle is removed past x ±50.
 */
using System;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class kaiguanqiang : MonoBehaviour
{
	public int monsterSpeed = 10;
	public bool peng;
	public int pengSpeed = 40;
	public bool left;
	public bool right;

	public void Update()
	{
		float moveY = monsterSpeed*Time.deltaTime;
		base.transform.Translate(Vector3.down*moveY);
		if (base.transform.position.y<20f)
		{
			peng = true;
		}
		if (left && peng)
		{
			base.transform.Translate(Vector3.right*pengSpeed*Time.deltaTime);
		}
		if (right && peng)
		{
			base.transform.Translate(Vector3.left*pengSpeed*Time.deltaTime);
		}
		if (base.transform.position.x<=-50f)
		{
			Destroy(base.gameObject);
		}
		if (base.transform.position.x>=50f)
		{
			Destroy(base.gameObject);
		}
	}
	
	public void OnTriggerEnter(Collider otherObject)
	{
		if (otherObject.gameObject.tag=="player")
		{
			config.hp--;
		}
		if (otherObject.gameObject.tag=="shitou")
		{
			// Flipping the sign reverses the slide on each shitou contact, so it bounces back the
			// way it came.
			pengSpeed *= -1;
		}
	}
}
