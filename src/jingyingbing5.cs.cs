/*
 * Runs an enemy that falls fast to y 15 and then at monsterSpeed. While at or below 15 it sets the
 * paotongzhixian5 flag and, 0.2 s later, the paotongzhixian6 flag. Bullet hits lower its hp, and a
 * tanup contact destroys it at once.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class jingyingbing5 : MonoBehaviour
{
	public int monsterSpeed;
	public Rigidbody bullet;
	public int hp;
	public bool reast = true;
	public Rigidbody baozha;
	public float fireRate = 0.5f;
	private float nextFire;

	public void Update()
	{
		// reast makes the first Update overwrite any inspector hp with 15. With death at hp below
		// zero, that is 16 bullet hits or 4 bullet2 hits (15, 10, 5, 0, -5).
		if (reast)
		{
			hp = 15;
			reast = false;
		}
		float moveY = monsterSpeed*Time.deltaTime;
		if (hp<0)
		{
			Instantiate(baozha, base.transform.position, base.transform.rotation);
			Destroy(base.gameObject);
		}
		if (base.transform.position.y>15f)
		{
			base.transform.Translate(Vector3.down*10f*Time.deltaTime);
		}
			if (base.transform.position.y<=15f)
			{
				base.transform.Translate(Vector3.down*moveY);
			// This is called on every frame at or below 15, so a new waits coroutine starts each
			// frame and both flags are set again and again.
			StartCoroutine(waits());
			}
		if (base.transform.position.y<=-20f)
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
		if (otherObject.gameObject.tag=="bullet")
		{
			hp--;
		}
		if (otherObject.gameObject.tag=="bullet2")
		{
			hp-=5;
		}
		if (otherObject.gameObject.tag=="tanup")
		{
			Instantiate(baozha, base.transform.position, base.transform.rotation);
			Destroy(base.gameObject);
		}
	}
	
	public IEnumerator waits()
	{
		paotongzhixian5.bullettrue = true;
		yield return new WaitForSeconds(0.2f);
		paotongzhixian6.bullettrue = true;
	}
}
