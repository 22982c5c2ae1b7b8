/*
 * Writes the average frame rate to the attached GUIText every updateInterval seconds, or disables
 * itself in Start when there is no GUIText.
 */
using Boo.Lang.Runtime;
using UnityEngine;

[System.Serializable]
public class FPSVALUE : MonoBehaviour
{
	public float updateInterval = 0.5f;

	private float accum;

	private int frames;

	private float timeleft;

	public virtual void Start()
	{
		if (!base.guiText)
		{
			print("FramesPerSecond needs a GUIText component!");
			base.enabled = false;
		}
		else
		{
			timeleft = updateInterval;
		}
	}

	public virtual void Update()
	{
		timeleft -= Time.deltaTime;
		// Sums per-frame rates scaled by timeScale; at timeScale 1 a 0.02 s frame adds 50, and the
		// text shows accum divided by frames.
		accum += Time.timeScale / Time.deltaTime;
		frames++;
		if (timeleft <= 0f)
		{
			base.guiText.text = RuntimeServices.op_Addition(string.Empty, (accum / frames).ToString("f2"));
			timeleft = updateInterval;
			accum = 0f;
			frames = 0;
		}
	}
}
