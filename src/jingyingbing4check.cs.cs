/*
 * Moves a marker down at 10 units per second. From y 15 it fades target out, and from y -5 it
 * fades target2 in and sets paolp35.outSpeed to 35. It removes itself at -20.
 */
using System;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class jingyingbing4check : MonoBehaviour
{
	public Transform target;
	public Transform target2;
	public float i = 1f;
	public float fireRate = 0.5f;
	public float nextFire;

	public void Update()
	{
		base.transform.Translate(Vector3.down*10f*Time.deltaTime);
		if (base.transform.position.y<=15f)
		{
			disappear(target);
		}
		if (base.transform.position.y<=-5f)
		{
			appear(target2);
		// This runs again on every frame below -5, not just once.
		paolp35.outSpeed = 35;
		}
		if (base.transform.position.y<=-20f)
		{
			Destroy(base.gameObject);
		}
	}
	
	public void disappear(Transform target)
	{
		// The local nextFire is 0 on every call, so the 0.1 alpha step applies every frame once
		// Time.time is above zero. appear works the same way upward.
		int interval = 1;
		float nextFire = 0f;
		if (Time.time>nextFire)
		{
			nextFire = Time.time+interval;
			float a = target.renderer.material.color.a-0.1f;
			Color color = target.renderer.material.color;
			color.a = a;
			target.renderer.material.color = color;
		}
	}
	
	public void appear(Transform target)
	{
		int interval = 1;
		float nextFire = 0f;
		if (Time.time>nextFire)
		{
			nextFire = Time.time+interval;
			float a = target.renderer.material.color.a+0.1f;
			Color color = target.renderer.material.color;
			color.a = a;
			target.renderer.material.color = color;
		}
	}
	
	public void audiodown()
	{
		if (Time.time>nextFire)
		{
			nextFire = Time.time+fireRate;
			i -= 0.1f;
			Camera.main.audio.volume = i;
		}
	}
}
