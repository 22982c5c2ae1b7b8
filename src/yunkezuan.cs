/*
 * Falls at monsterSpeed until an object tagged player touches it. From then on it rises at 15
 * while its alpha drops by 0.1, and it is destroyed below y -20 or once alpha falls under 0.
 */
using UnityEngine;
using System;

[Serializable]
public class yunkezuan : MonoBehaviour {
	public int monsterSpeed;
	public bool coll;

	void Update () {
		var dist = monsterSpeed * Time.deltaTime;
		transform.Translate(Vector3.down * dist);
		if(transform.position.y<=-20)
			Destroy(gameObject);
		if(renderer.material.color.a<0)
			Destroy(gameObject);
		if(coll==true)
			disappear ();
	}

	public virtual  void OnTriggerEnter (Collider otherObject){
		if(otherObject.gameObject.tag == "player")
			coll=true;
	}

	public virtual  void disappear (){
		float app=0.1f;
		float nextFire = 0;
			// A negative speed turns the downward translation in Update into upward motion.
			monsterSpeed=-15;
				if( Time.time<= nextFire ){}
				else{nextFire=Time.time+app;
			float alpha=gameObject.renderer.material.color.a - 0.1f;
			Color newColor = gameObject.renderer.material.color;
			newColor.a=alpha;
			gameObject.renderer.material.color = newColor;}
	}
}
