/*
 * Runs a boss that drops in quickly, then halts the scrolling movers and switches on j3bpaotong
 * firing once it reaches y 15. Trigger hits from "bullet" and "bullet2" colliders wear its hp
 * down. On death it spawns baozha and adds one to stageconfig.boss3.
 */
using System;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class jingyingbing3boss : MonoBehaviour
{
	public int monsterSpeed;
	public Rigidbody bullet;
	public int hp;
	public Rigidbody baozha;
	public Transform target;
	public int fireRate = 1;
	private float nextFire;

	public void Update()
	{
		float moveY = monsterSpeed*Time.deltaTime;
		// Above y 15 it falls at a fixed 10 units per second, and between -5 and 15 it falls at
		// monsterSpeed. At exactly 15 neither band matches, so it does not move that frame.
		if (base.transform.position.y>15f)
		{
			base.transform.Translate(Vector3.down*10f*Time.deltaTime);
		}
		if (base.transform.position.y<15f && base.transform.position.y>-5f)
		{
			base.transform.Translate(Vector3.down*moveY);
		}
		if (base.transform.position.y<-5f)
		{
			base.transform.Translate(Vector3.down*0f*Time.deltaTime);
		}
		// Death needs hp below zero, so an hp of 20 takes 21 bullet hits or five bullet2 hits (20,
		// 15, 10, 5, 0, -5).
		if (hp<0)
		{
			Instantiate(baozha, base.transform.position, base.transform.rotation);
			stageconfig.boss3++;
			Destroy(base.gameObject);
		}
		if (base.transform.position.y<=15f)
		{
		zhangai.monsterSpeed = 0;
		// target must carry a bankScript, because the GetComponent result is used without a check.
		// These three writes repeat on every frame at or below 15.
		target.GetComponent<bankScript>().monsterSpeed = 0;
		j3bpaotong.bullettrue = true;
		}
		if (Time.time>nextFire)
		{
			nextFire = Time.time+fireRate;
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
