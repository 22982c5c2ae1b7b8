/*
 * Steps through a uvAnimationTileX by uvAnimationTileY sprite sheet at framesPerSecond by setting
 * the main texture offset and scale each frame.
 */
using UnityEngine;

[System.Serializable]
public class FlipbookAnimator : MonoBehaviour
{
	public int uvAnimationTileX = 24;

	public int uvAnimationTileY = 1;

	public float framesPerSecond = 10f;

	public virtual void Update()
	{
		int index = (int)(Time.time * framesPerSecond);
		index %= uvAnimationTileX * uvAnimationTileY;
		Vector2 size = new Vector2(1f / uvAnimationTileX, 1f / uvAnimationTileY);
		int column = index % uvAnimationTileX;
		int row = index / uvAnimationTileX;
		// Rows count down from the top: with 24 by 1 tiles, index 5 gives offset (5/24, 0).
		Vector2 offset = new Vector2(column * size.x, 1f - size.y - row * size.y);
		base.renderer.material.SetTextureOffset("_MainTex", offset);
		base.renderer.material.SetTextureScale("_MainTex", size);
	}
}
