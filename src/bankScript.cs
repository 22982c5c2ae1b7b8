/*
 * Scrolls down at monsterSpeed and jumps back to y start once at or below end, so it loops between
 * the two; BOSS4 and boss1 stop it by zeroing monsterSpeed.
 */
using UnityEngine;

[System.Serializable]
public class bankScript : MonoBehaviour
{
	public int monsterSpeed;

	public double start;

	public double end;

	public virtual void Update()
	{
		float moveY = monsterSpeed * Time.deltaTime;
		base.transform.Translate(Vector3.down * moveY);
		if (base.transform.position.y <= end)
		{
			Vector3 position = base.transform.position;
			position.y = (float)start;
			base.transform.position = position;
		}
	}
}
