/*
 * Drifts down at monsterSpeed while swaying sideways: monsterLr ramps by one every fireRate
 * seconds up to 15 and back down to -15, and its value sets the sideways speed.
 */
using UnityEngine;

[System.Serializable]
public class Monster21Script : MonoBehaviour
{
	public int monsterSpeed;

	public int monsterLr;

	public int left;

	public Rigidbody baozha;

	public float fireRate = 0.03f;

	private float nextFire;

	public virtual void Update()
	{
		// Counting up starts only at y 17.7 or lower; counting down has no height check.
		if (left == 0 && base.transform.position.y <= 17.7f && Time.time > nextFire)
		{
			nextFire = Time.time + fireRate;
			fireRate = 0.03f;
			monsterLr++;
		}
		if (monsterLr >= 15)
		{
			left = 1;
		}
		if (monsterLr <= -15)
		{
			left = 0;
		}
		if (left == 1 && Time.time > nextFire)
		{
			nextFire = Time.time + fireRate;
			fireRate = 0.03f;
			monsterLr--;
		}
		// Positive monsterLr moves left and negative moves right; at 15 the object drifts 15 units
		// per second left.
		float moveX = monsterLr * Time.deltaTime;
		base.transform.Translate(Vector3.left * moveX);
		float moveY = monsterSpeed * Time.deltaTime;
		base.transform.Translate(Vector3.down * moveY);
		if (base.transform.position.y <= -20f)
		{
			Object.Destroy(base.gameObject);
		}
	}

	public virtual void OnTriggerEnter(Collider otherObject)
	{
		if (otherObject.gameObject.tag == "player")
		{
			config.hp--;
		}
	}
}
