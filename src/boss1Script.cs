/*
 * Boss that drops at monsterSpeed to y 10, then moves sideways, bouncing between x -17 and 17 by
 * flipping monsterSpeed's sign. Every fireRate seconds it spawns bullet, bullet2 and bullet3 at
 * its position. The static BossHealth selects the speed by band and destroys the boss once below
 * zero.
 */
using UnityEngine;

[System.Serializable]
public class boss1Script : MonoBehaviour
{
	public int monsterSpeed;

	public Rigidbody bullet;

	public Rigidbody bullet2;

	public Rigidbody bullet3;

	public int fireRate = 1;

	private float nextFire;

	public static int BossHealth = 120;

	public virtual void Update()
	{
		float step = monsterSpeed * Time.deltaTime;
		if (base.transform.position.y >= 10f)
		{
			base.transform.Translate(Vector3.down * step);
		}
		// At exactly y 10 both blocks run in the same frame. Moving left by step means a negative
		// monsterSpeed moves right.
		if (base.transform.position.y <= 10f)
		{
			base.transform.Translate(Vector3.left * step);
			if (base.transform.position.x < -17f)
			{
				Vector3 position = base.transform.position;
				position.x = -17;
				base.transform.position = position;
				// x is clamped before the sign flips so the next frame does not find it still past
				// the wall and flip it back.
				monsterSpeed *= -1;
			}
			if (base.transform.position.x > 17f)
			{
				Vector3 position = base.transform.position;
				position.x = 17;
				base.transform.position = position;
				monsterSpeed *= -1;
			}
		}
		if (Time.time > nextFire)
		{
			nextFire = Time.time + fireRate;
			fireRate = 1;
			Object.Instantiate(bullet, base.transform.position, base.transform.rotation);
			Object.Instantiate(bullet2, base.transform.position, base.transform.rotation);
			Object.Instantiate(bullet3, base.transform.position, base.transform.rotation);
		}
		// Bands leave gaps: BossHealth of 100 or more, 75, 74, 50, 49, 25, 24, 1 and 0 match none,
		// so speed keeps its last value.
		if (BossHealth < 100 && BossHealth > 75)
		{
			monsterSpeed = 10;
		}
		if (BossHealth < 74 && BossHealth > 50)
		{
			monsterSpeed = -10;
		}
		if (BossHealth < 49 && BossHealth > 25)
		{
			monsterSpeed = 30;
		}
		if (BossHealth < 24 && BossHealth > 1)
		{
			monsterSpeed = -30;
		}
		if (BossHealth < 0)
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
