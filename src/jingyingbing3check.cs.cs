/*
 * Drives a marker that falls at 10 units per second and times a music handover. From y 15 it fades
 * target out and lowers the main camera's volume. From -5 it fades target2 in. At -20 it restarts
 * the camera audio on music2 at full volume and destroys itself.
 */
using System;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class jingyingbing3check : MonoBehaviour
{
	public Transform target;
	public Transform target2;
	public AudioClip music2;
	public float i = 1f;
	public float fireRate = 0.5f;
	public float nextFire;

	public void Update()
	{
		base.transform.Translate(Vector3.down*10f*Time.deltaTime);
		if (base.transform.position.y<=15f)
		{
			disappear(target);
			audiodown();
		}
		if (base.transform.position.y<=-5f)
		{
			appear(target2);
		}
		if (base.transform.position.y<=-20f)
		{
			Camera.main.audio.Stop();
			Camera.main.audio.volume = 1f;
			Camera.main.audio.clip = music2;
			Camera.main.audio.Play();
			Destroy(base.gameObject);
		}
	}
	
	/// <summary>
	/// interval and nextFire are locals that are reset on every call. Once Time.time is above zero
	/// the test passes, so alpha drops by 0.1 on every frame this runs. appear mirrors this upward.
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
	
	public void audiodown()
	{
		// This uses the field nextFire, so the volume falls by 0.1 every 0.5 s. Over the 3.5 s
		// from y 15 to -20 that is about seven steps, leaving i near 0.3 before the reset to 1.
		if (Time.time>nextFire)
		{
			nextFire = Time.time+fireRate;
			i -= 0.1f;
			Camera.main.audio.volume = i;
		}
	}
}
