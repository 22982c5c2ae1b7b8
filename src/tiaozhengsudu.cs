/*
 * Falls at its own speed; at or below y 19 it sets the speed of zhangai, paolp and the target's
 * yunkezuan to 3, and it is destroyed at or below y -5.
 */
using UnityEngine;
using System;

[Serializable]
public class tiaozhengsudu : MonoBehaviour {
	public Transform target;
	public int monsterSpeed;

	void Update () {
		var dist = monsterSpeed * Time.deltaTime;
		transform.Translate(Vector3.down * dist);
		if(transform.position.y<=19){
						zhangai.monsterSpeed=3;
						paolp.monsterSpeed=3;
						((yunkezuan)target.GetComponent(typeof(yunkezuan))).monsterSpeed=3;}
		if(transform.position.y<=-5)
			Destroy(gameObject);
	}
}
