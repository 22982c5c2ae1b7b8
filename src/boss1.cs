/*
 * Boss that descends at monsterSpeed to y 10, then stops, raises boss1paotong.bullettrue and halts
 * the target's bankScript scroll. Bullet and bullet2 hits remove 1 and 5 hp, and player contact
 * lowers config.hp. Below zero hp it spawns baozha, increments stageconfig.boss12 and is
 * destroyed.
 */
using UnityEngine;

[System.Serializable]
public class boss1 : MonoBehaviour
{
	public int monsterSpeed;

	public Rigidbody bullet;

	public int hp;

	public bool reast = true;

	public Rigidbody baozha;

	public Transform target;

	public AudioClip music2;

	public float fireRate = 0.3f;

	private float nextFire;

	public virtual void Update()
	{
		// With reast true, the Inspector hp is replaced by 200 once; clearing reast keeps the
		// Inspector value.
		if (reast)
		{
			hp = 200;
			reast = false;
		}
		float moveY = monsterSpeed * Time.deltaTime;
		base.transform.Translate(Vector3.down * moveY);
		// From 200, death needs hp below zero, for example 201 bullet hits.
		if (hp < 0)
		{
			Object.Instantiate(baozha, base.transform.position, base.transform.rotation);
			stageconfig.boss12++;
			Object.Destroy(base.gameObject);
		}
		if (base.transform.position.y <= 10f)
		{
			monsterSpeed = 0;
			boss1paotong.bullettrue = true;
			((bankScript)target.GetComponent(typeof(bankScript))).monsterSpeed = 0;
		}
		// Once hp is 60 or below (a bullet2 hit can step past 60): it tints red and raises
		// boss1paotonggenzong.bullettrue.
		if (hp <= 60)
		{
			Color color = base.gameObject.renderer.material.color;
			color.g = 0;
			base.gameObject.renderer.material.color = color;
			Color color2 = base.gameObject.renderer.material.color;
			color2.b = 0;
			base.gameObject.renderer.material.color = color2;
			boss1paotonggenzong.bullettrue = true;
		}
		// Leaving below y -20 removes the boss with no explosion and no boss12 count.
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
}
