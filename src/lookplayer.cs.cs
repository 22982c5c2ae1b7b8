using System;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class lookplayer : MonoBehaviour
{
	public Transform target;

	public void Update()
	{
		// LookRotation points the object's forward axis at the target every frame.
		Vector3 vector = target.position-base.transform.position;
		Quaternion quaternion = Quaternion.LookRotation(vector);
		base.transform.rotation = quaternion;
	}
}
