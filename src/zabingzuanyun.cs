/*
 * Falls at monsterSpeed, switching to 10 at or below y 19.5; it costs the player one hp on contact
 * and is destroyed below y -20.
 */
using UnityEngine;
using System;

[Serializable]
public class zabingzuanyun : MonoBehaviour {
	public int monsterSpeed;
	public Rigidbody bullet;
	
	void Update () {
		var monsterDist = monsterSpeed * Time.deltaTime;    
		transform.Translate(Vector3.down * monsterDist);
		if(transform.position.y<=19.5f)
			monsterSpeed=10;
		if(transform.position.y<=-20)
			Destroy(gameObject);
	}
	
	public virtual  void OnTriggerEnter (Collider otherObject){
		if(otherObject.gameObject.tag == "player")
			config.hp=config.hp-1;		
	}
}
