/*
 * Turret that fires bullet in bursts while the static bullettrue is set and it is at or below y
 * 17.7; player contact lowers config.hp.
 */
using UnityEngine;

[System.Serializable]
public class boss1paotong : MonoBehaviour
{
	public int monsterSpeed;

	public Rigidbody bullet;

	public static bool bullettrue;

	public int num;

	public float fireRate = 0.2f;

	private float nextFire;

	public virtual void Update()
	{
		if (base.transform.position.y <= 17.7f && Time.time > nextFire && bullettrue)
		{
			nextFire = Time.time + fireRate;
			Object.Instantiate(bullet, base.transform.position, base.transform.rotation);
			num++;
		}
		// The third shot already queued its next shot 0.2 s ahead, so shots land at 0, 0.2, 0.4
		// and 0.6 s, and the next comes at 3.6 s.
		if (num >= 3)
		{
			fireRate = 3f;
		}
		if (num >= 4)
		{
			fireRate = 0.2f;
			num = 0;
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
