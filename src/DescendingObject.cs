/*
 * Falls at a fixed 10 units per second while above y 25, then at monsterSpeed per second, and
 * destroys itself at y -30 or below.
 */
using UnityEngine;

[System.Serializable]
public class DescendingObject : MonoBehaviour
{
	public int num;

	public float monsterSpeed;

	public virtual void Update()
	{
		float amount = monsterSpeed * Time.deltaTime;
		if (base.transform.position.y > 25f)
		{
			base.transform.Translate(Vector3.down * 10f * Time.deltaTime);
		}
		if (base.transform.position.y <= 25f)
		{
			base.transform.Translate(Vector3.down * amount);
		}
		if (base.transform.position.y <= -30f)
		{
			Object.Destroy(base.gameObject);
		}
	}
}
