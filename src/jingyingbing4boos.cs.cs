/*
 * Controls a boss that descends at 10 units per second to y 15, then freezes target's bankScript
 * speed, enables paotongzhixian4 firing and sways from side to side. Bullet hits lower hp, and on
 * death it spawns baozha and counts stageconfig.boss4.
 */
using System;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class jingyingbing4boos : MonoBehaviour
{
	public int monsterSpeed;
	public Rigidbody bullet;
	public int hp;
	public bool reast = true;
	public Rigidbody baozha;
	public int left;
	public int monsterLr = -15;
	public Transform target;
	public float fireRate = 0.3f;
	private float nextFire;

	public void Update()
	{
		// moveY is taken before monsterSpeed is zeroed below. So the first frame at or under 15
		// still moves down once at the old speed, and later frames do not move down.
		float moveY = monsterSpeed*Time.deltaTime;
		if (hp<0)
		{
			Instantiate(baozha, base.transform.position, base.transform.rotation);
			stageconfig.boss4++;
			Destroy(base.gameObject);
		}
		if (base.transform.position.y>15f)
		{
			base.transform.Translate(Vector3.down*10f*Time.deltaTime);
		}
		
		if (base.transform.position.y<=15f)
		{
		monsterSpeed = 0;
		target.GetComponent<bankScript>().monsterSpeed = 0;
		base.transform.Translate(Vector3.down*moveY);
		paotongzhixian4.bullettrue = true;
		
			// monsterLr is a sideways speed that steps by one per tick. The first tick waits
			// fireRate 0.3 s and later ticks wait 0.03 s. A full swing from -45 to 45 takes 90
			// ticks, about 2.7 s, at one tick per frame at most.
			if (left==0 && base.transform.position.y<=17.7f && Time.time>nextFire)
			{
				nextFire = Time.time+fireRate;
				fireRate = 0.03f;
				monsterLr++;
			}
			if (monsterLr>=45)
			{
				left = 1;
			}
			if (monsterLr<=-45)
			{
				left = 0;
			}
			if (left==1 && Time.time>nextFire)
			{
				nextFire = Time.time+fireRate;
				fireRate = 0.03f;
				monsterLr--;
			}
			   // Positive monsterLr pushes left and negative pushes right, so the boss slows to a
			   // stop and reverses at each end of the swing.
			   float moveX = monsterLr*Time.deltaTime;
			base.transform.Translate(Vector3.left* moveX);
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
	}
}
