using UnityEngine;

[System.Serializable]
public class EndScript : MonoBehaviour
{
	public int monsterSpeed;

	public virtual void Update()
	{
		float moveY = monsterSpeed * Time.deltaTime;
		base.transform.Translate(Vector3.down * moveY);
		// Adds one to zacenter.phase, then removes itself, so it counts only once.
		if (base.transform.position.y <= 21.8f)
		{
			zacenter.phase++;
			Object.Destroy(base.gameObject);
		}
	}
}
