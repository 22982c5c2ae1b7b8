/*
 * Costs the player one hp on contact; setting the static des to true destroys every instance.
 */
using UnityEngine;
using System;

[Serializable]
public class zacenai : MonoBehaviour {
	
	public  static bool des;
	void Update () {
		if(des==true)
		Destroy(gameObject);
	}
	
	public virtual  void OnTriggerEnter (Collider otherObject){
		if(otherObject.gameObject.tag == "player")
			config.hp=config.hp-1;		
	}
}
