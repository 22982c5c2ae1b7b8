/*
 * When config.superctn equals 2, fades the material in by 0.1 alpha steps every 0.1 seconds for
 * the first 5 seconds after level load, fades it out afterwards, and destroys it after 10 seconds.
 */
using UnityEngine;
using System;

[Serializable]
public class tipsvalue30 : MonoBehaviour {

	void Update () {
		if(config.superctn==2)
								disappear();
	}

	private float nextFire;

	public virtual  void disappear (){
		float app=0.1f;
		if( Time.timeSinceLevelLoad >= 5 || Time.timeSinceLevelLoad<= nextFire ){}
		else{if(renderer.material.color.a<1){nextFire=Time.timeSinceLevelLoad+app;
			float alpha=gameObject.renderer.material.color.a + 0.1f;
			Color newColor = gameObject.renderer.material.color;
			newColor.a=alpha;
			gameObject.renderer.material.color = newColor;}}
		if( Time.timeSinceLevelLoad > nextFire && Time.timeSinceLevelLoad > 5 ){nextFire=Time.timeSinceLevelLoad+app;
			float alpha=gameObject.renderer.material.color.a - 0.1f;
			Color newColor2 = gameObject.renderer.material.color;
			newColor2.a=alpha;
			gameObject.renderer.material.color = newColor2;}
		if( Time.timeSinceLevelLoad > 10 )
			Destroy(gameObject);
	}
}
