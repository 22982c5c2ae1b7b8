/*
 * At or below y 22, sets the shared static speeds of four obstacle classes to 3 on every frame.
 */
using UnityEngine;
using System;

[Serializable]
public class tiaozhengsuduALL : MonoBehaviour {

	void Update () {
		if(transform.position.y<=22){
						zhangai.monsterSpeed=3;
						paolp.monsterSpeed=3;
						piaoL.monsterSpeed=3;
						piaoR.monsterSpeed=3;}
	}
}
