/*
 * Fires bullet every fireRate seconds, 1.5 by default, once the static bullettrue is set and it is
 * at or below y 17.7; boss1 sets bullettrue when its hp reaches 60 or less.
 */
using UnityEngine;

[System.Serializable]
public class boss1paotonggenzong : MonoBehaviour
{
	public int monsterSpeed;

	public Rigidbody bullet;

	public static bool bullettrue;

	public int num;

	public float fireRate = 1.5f;

	private float nextFire;

	public virtual void Update()
	{
		if (base.transform.position.y <= 17.7f && Time.time > nextFire && bullettrue)
		{
			nextFire = Time.time + fireRate;
			Object.Instantiate(bullet, base.transform.position, base.transform.rotation);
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
