/*
 * Enemy that falls and speeds up to 15 below y 19.5, turning about z below y 15. It costs the
 * player one hp on contact and is destroyed below y -20 or at x -30.
 */
using UnityEngine;
using System;

[Serializable]
public class zabing1L : MonoBehaviour {
	public int monsterSpeed;
	public Rigidbody bullet;
	
	void Update () {
		var monsterDist = monsterSpeed * Time.deltaTime;    
		transform.Translate(Vector3.down * monsterDist);
		monWay ();	
		if(transform.position.y<=-20)
			Destroy(gameObject);
		if(transform.position.x<=-30)
			Destroy(gameObject);
	}
	
	public virtual  void OnTriggerEnter (Collider otherObject){
		if(otherObject.gameObject.tag == "player")
			config.hp=config.hp-1;		
	}
	
	public virtual  void monWay (){
		if(transform.position.y<=19.5f)
			monsterSpeed=15;
		if(transform.position.y<=15){
			// Translate works in local space, so this turn bends its path. Below y 1 both
			// rotations run and cancel, so its heading stays fixed.
			transform.Rotate(0,0,-60*Time.deltaTime,Space.Self);}	
		if(transform.position.y<=1){
			transform.Rotate(0,0,60*Time.deltaTime,Space.Self);}	
	}
}
