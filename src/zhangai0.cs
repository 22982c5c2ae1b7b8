/*
 * Obstacle that stays still above y screen and falls at monsterSpeed once at or below it. It is
 * destroyed at or below y dis, and player contact costs one hp.
 */
using UnityEngine;
using System;

[Serializable]
public class zhangai0 : MonoBehaviour {
	public int monsterSpeed=35;
	public int screen;
	public int dis;
	void Update () {
		var monsterDist = monsterSpeed * Time.deltaTime;    
		if(transform.position.y>screen)
			transform.Translate(Vector3.down * 0 * Time.deltaTime);
		if(transform.position.y<=screen) 
			transform.Translate(Vector3.down * monsterDist);
		if(transform.position.y<=dis)
			Destroy(gameObject);
	}
	
	public virtual  void OnTriggerEnter (Collider otherObject){
		if(otherObject.gameObject.tag == "player")
			config.hp=config.hp-1;		
	}
}
