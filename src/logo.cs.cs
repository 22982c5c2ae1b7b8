/*
 * From 3 s into the level it asks the main camera to fadeOut on every frame. At 5 s it loads scene
 * index 1.
 */
using System;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class logo : MonoBehaviour
{
	public void Update()
	{
		float time = Time.timeSinceLevelLoad;
		if (time>=3f)
		{
			Camera.main.SendMessage("fadeOut");
		}
		if (time>=5f)
		{
			Application.LoadLevel(1);
		}
	}
}
