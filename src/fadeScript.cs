using UnityEngine;

/// <summary>
/// Camera fade: fadeOut starts a fade to black that takes one second of game time, and OnGUI draws
/// the texture over the whole screen in black at the current alpha. Callers send fadeOut on every
/// frame, so a fade that is under way is not restarted.
/// </summary>
[System.Serializable]
public class fadeScript : MonoBehaviour
{
	public Texture2D fadeTexture;
	public float alpha;
	private bool fading;

	public virtual void fadeOut()
	{
		fading = true;
	}

	public virtual void Update()
	{
		if (fading && alpha < 1)
		{
			alpha += Time.deltaTime;
			if (alpha > 1)
				alpha = 1;
		}
	}

	public virtual void OnGUI()
	{
		if (alpha > 0)
		{
			GUI.color = new Color(0, 0, 0, alpha);
			GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), fadeTexture);
			GUI.color = new Color(1, 1, 1, 1);
		}
	}
}
