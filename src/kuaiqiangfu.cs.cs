/*
 * Acts as a static hazard that takes one from config.hp whenever a player-tagged collider enters
 * its trigger.
 */
using System;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class kuaiqiangfu : MonoBehaviour
{
	public void Update()
	{
	}
	
	public void OnTriggerEnter(Collider otherObject)
	{
		if (otherObject.gameObject.tag=="player")
		{
			config.hp--;
		}
	}
}
