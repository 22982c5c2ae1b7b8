/*
 * Enemy that falls at monsterSpeed and, at y 23 or lower, slows to 2, raises j2paotong.bullettrue
 * and calls PatrolHorizontally every frame to sway. Bullet and bullet2 hits remove 1 and 5 hp;
 * below zero it spawns baozha and is destroyed, with no stage counter changed. Player contact
 * lowers config.hp.
 */
using UnityEngine;

[System.Serializable]
public class Sjingyingbing2 : MonoBehaviour
{
	public int monsterSpeed;

	public Rigidbody bullet;

	public int hp;

	public bool reast = true;

	public Rigidbody baozha;

	public float fireRate = 0.04f;

	private float nextFire;

	public int monsterLr;

	public int left;

	public virtual void Update()
	{
		float moveY = monsterSpeed * Time.deltaTime;
		base.transform.Translate(Vector3.down * moveY);
		if (hp < 0)
		{
			Object.Instantiate(baozha, base.transform.position, base.transform.rotation);
			Object.Destroy(base.gameObject);
		}
		if (base.transform.position.y <= 23f)
		{
			monsterSpeed = 2;
			j2paotong.bullettrue = true;
			PatrolHorizontally();
		}
		// This also advances the nextFire that PatrolHorizontally counts with, so the timer keeps
		// moving while the enemy is above y 23.
		if (Time.time > nextFire)
		{
			nextFire = Time.time + fireRate;
		}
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
		if (otherObject.gameObject.tag == "bullet")
		{
			hp--;
		}
		if (otherObject.gameObject.tag == "bullet2")
		{
			hp -= 5;
		}
	}

	/// <summary>
	/// monsterLr steps by one every fireRate (0.04 s) up to 20, then down to -20, so a full swing
	/// takes at least 40 steps, about 1.6 s; the object moves left at monsterLr units per second.
	/// </summary>
	public virtual void PatrolHorizontally()
	{
		if (left == 0 && base.transform.position.y <= 23f && Time.time > nextFire)
		{
			nextFire = Time.time + fireRate;
			fireRate = 0.04f;
			monsterLr++;
		}
		if (monsterLr >= 20)
		{
			left = 1;
		}
		if (monsterLr <= -20)
		{
			left = 0;
		}
		if (left == 1 && Time.time > nextFire)
		{
			nextFire = Time.time + fireRate;
			fireRate = 0.04f;
			monsterLr--;
		}
		float moveX = monsterLr * Time.deltaTime;
		base.transform.Translate(Vector3.left * moveX);
	}
}
