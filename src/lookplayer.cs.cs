/*
 * Turns this object every frame so that its forward axis points from its own position toward
 * target.
 */
using System;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class lookplayer : MonoBehaviour
{
	public Transform target;

	public void Update()
	{
		Vector3 direction = target.position-base.transform.position;
		base.transform.rotation = Quaternion.LookRotation(direction);
	}
}
