/*
 * Moves up at bombSpeed per second and destroys itself once it reaches y 10.2 or higher.
 */
using UnityEngine;

[System.Serializable]
public class bombScript : MonoBehaviour
{
	public int bombSpeed;

	public virtual void Update()
	{
		float moveY = bombSpeed * Time.deltaTime;
		base.transform.Translate(Vector3.up * moveY);
		if (base.transform.position.y >= 10.2f)
		{
			Object.Destroy(base.gameObject);
		}
	}
}
