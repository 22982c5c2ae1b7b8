/*
 * Draws StartingImage across the whole screen on each GUI pass, scaled to fit with its aspect
 * ratio kept.
 */
using UnityEngine;

[System.Serializable]
public class FullImage : MonoBehaviour
{
	public Texture2D StartingImage;

	public virtual void OnGUI()
	{
		GUI.DrawTexture(new Rect(0f, 0f, Screen.width, Screen.height), StartingImage, ScaleMode.ScaleToFit);
	}
}
