/*
 * Slides down at monsterSpeed and halts at y 0.84; a negative speed set by the app time check
 * moves it back up, and it is destroyed at y 1.
 */
using UnityEngine;
using System;

[Serializable]
public class tips : MonoBehaviour {
	public double monsterSpeed;
	public int app;
	void Update () {
		var dist = monsterSpeed * Time.deltaTime;
		transform.Translate(Vector3.down * (float)dist);
		float APP=0;
		if(transform.position.y<=0.84){
						   monsterSpeed=0;
							APP =Time.time;}
		if(APP>=app){
				monsterSpeed=-0.2;	
			}
		if(transform.position.y>=1)
			Destroy(gameObject);
	}
}
