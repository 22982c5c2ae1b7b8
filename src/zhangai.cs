/*
 * Obstacle falling at a static speed shared by every instance, so one assignment retimes all of
 * them; touching the player costs one hp.
 */
using UnityEngine;
using System;

[Serializable]
public class zhangai : MonoBehaviour {
	
	public  static int monsterSpeed = 10;
	
	void Update () {
		var monsterDist = monsterSpeed * Time.deltaTime;    
		transform.Translate(Vector3.down * monsterDist);
	}
	
	public virtual  void OnTriggerEnter (Collider otherObject){
		if(otherObject.gameObject.tag == "player")
			config.hp=config.hp-1;		
	}
}
