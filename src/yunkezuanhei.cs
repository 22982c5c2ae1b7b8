/*
 * Falls at monsterSpeed until y 0, where it stops itself and the target's bankScript.
 */
using UnityEngine;
using System;

[Serializable]
public class yunkezuanhei : MonoBehaviour {
	public int monsterSpeed;
	public bool coll;
	public Transform target;

	public AudioClip music2;

	void Update () {
		var dist = monsterSpeed * Time.deltaTime;
		transform.Translate(Vector3.down * dist);
		if(transform.position.y<=0){
						monsterSpeed=0;
						((bankScript)target.GetComponent(typeof(bankScript))).monsterSpeed=0;}
		if(transform.position.y<=-20)
			Destroy(gameObject);
		if(renderer.material.color.a<0)
			Destroy(gameObject);
		// Destroy takes effect only at the end of the frame, so the audio calls and disappear
		// below still run in this frame.
		if(coll==true){
			Destroy(gameObject);
			Camera.main.audio.Stop();
			Camera.main.audio.volume=1;
			Camera.main.audio.PlayOneShot(music2);
			Camera.main.audio.loop=true;
			disappear ();}
	}

	/// <summary>
	/// Contact with the player counts only after the object has reached y 0, where it has stopped.
	/// It then switches the main camera's audio to loop music2 at full volume.
	/// </summary>
	public virtual  void OnTriggerEnter (Collider otherObject){
		if(otherObject.gameObject.tag == "player")
						if(transform.position.y<=0)
			coll=true;
	}

	public virtual  void disappear (){
		float app=0.1f;
		float nextFire = 0;
		monsterSpeed=-15;
		if( Time.time<= nextFire ){}
		else{nextFire=Time.time+app;
			float alpha=gameObject.renderer.material.color.a - 0.1f;
			Color newColor = gameObject.renderer.material.color;
			newColor.a=alpha;
			gameObject.renderer.material.color = newColor;}
	}
}
