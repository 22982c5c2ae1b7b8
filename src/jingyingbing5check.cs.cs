/*
 * Drives a marker that falls at 10 units per second. It fades target out from y 15 and target2 in
 * from y -5, and destroys itself at -20.
 */
using System;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class jingyingbing5check : MonoBehaviour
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
		}
		if (base.transform.position.y<=-20f)
		{
			Destroy(base.gameObject);
		}
	}
	
	/// <summary>
	/// The local nextFire starts at 0 on every call, so alpha drops by 0.1 each frame. At 10 units
	/// per second, target fades for 2 s before target2 starts to appear.
	/// </summary>
	public void disappear(Transform target)
	{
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
}
