/*
 * Enemy that falls and drifts right; it loses hp to bullet (1) and bullet2 (5), spawns baozha and
 * is removed once hp goes below 0.
 */
using UnityEngine;
using System;

[Serializable]
public class zabing4 : MonoBehaviour {
	public int monsterSpeed;
	public Rigidbody bullet;
	public int hp;
	public bool reast=true;
	public Rigidbody baozha;
	public float i;
	public bool screen;
	
	public float fireRate=0.4f;
	private float nextFire = 0.0f;

	void Update () {
				// hp is reset to 3 on the first Update of each spawn.
				if(reast){
						hp=3;
						reast=false;
				}
				var monsterDist = monsterSpeed * Time.deltaTime;            
				transform.Translate(Vector3.down * monsterDist);
				transform.Translate(Vector3.right * i * Time.deltaTime);
				if(hp<0){
						Instantiate(baozha, transform.position, transform.rotation);
						Destroy(gameObject);
				}
				if(transform.position.y<=15 && Time.time> nextFire){
						screen=true;
						nextFire = Time.time+fireRate;
						i+=1;
						// Example from speed 10: successive ticks give i 1, 2, 3, 4 and speed 9,
						// 7, 4, 0. The speed then turns negative, so the enemy climbs while
						// drifting right faster.
						monsterSpeed=(int)(monsterSpeed-i);		
				}
					if(transform.position.y<=-20)
						Destroy(gameObject);
					// Once its turn has begun, it is removed above y 28.
					if(screen)
					if(transform.position.y>28)
						Destroy(gameObject);
				}
	
	public virtual  void OnTriggerEnter (Collider otherObject){
		if(otherObject.gameObject.tag == "player")
			config.hp-=1;
		if(otherObject.gameObject.tag == "bullet")
			hp-=1;
		if(otherObject.gameObject.tag == "bullet2")
			hp-=5;
	}
}
