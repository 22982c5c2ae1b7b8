using UnityEngine;

[System.Serializable]
public class FlipbookAnimator : MonoBehaviour
{
	public int uvAnimationTileX = 24;

	public int uvAnimationTileY = 1;

	public float framesPerSecond = 10f;

	public virtual void Update()
	{
		// For 24x1 tiles at 10 fps and time 3.5 s: frame 35 % 24 = 11, offset x 11/24, y 0. Rows
		// count from the top. Both tile counts must be positive.
		int num = (int)(Time.time * framesPerSecond);
		num %= uvAnimationTileX * uvAnimationTileY;
		Vector2 vector = new Vector2(1f / (float)uvAnimationTileX, 1f / (float)uvAnimationTileY);
		int num2 = num % uvAnimationTileX;
		int num3 = num / uvAnimationTileX;
		Vector2 value = new Vector2((float)num2 * vector.x, 1f - vector.y - (float)num3 * vector.y);
		base.renderer.material.SetTextureOffset("_MainTex", value);
		base.renderer.material.SetTextureScale("_MainTex", vector);
	}
}
