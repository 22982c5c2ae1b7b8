/*
 * Moves an enemy bullet straight down at the shared bulletSpeed and removes it outside y -20 to 30
 * or x -30 to 30. A player hit destroys it and costs one config.hp, and moster2 also stops it.
 */
using System;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class mbScript : MonoBehaviour
{
	/// <summary>
	/// This field is static, so changing it alters the speed of every live and future mbScript
	/// bullet at once.
	/// </summary>
	public static int bulletSpeed = 20;

	public void Update()
	{
		float moveY = bulletSpeed*Time.deltaTime;
		base.transform.Translate(Vector3.down*moveY);
		if (base.transform.position.y<=-20f)
		{
			Destroy(base.gameObject);
		}
		if (base.transform.position.y>=30f)
		{
			Destroy(base.gameObject);
		}
		if (base.transform.position.x>=30f)
		{
			Destroy(base.gameObject);
		}
		if (base.transform.position.x<=-30f)
		{
			Destroy(base.gameObject);
		}
	}
	
	public void OnTriggerEnter(Collider otherObject)
	{
		if (otherObject.gameObject.tag=="player")
		{
			Destroy(base.gameObject);
			config.hp--;
		}
		if (otherObject.gameObject.tag=="moster2")
		{
			Destroy(base.gameObject);
		}
	}
}
