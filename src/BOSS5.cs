/*
 * Boss that descends at monsterSpeed and, at y 7 or lower, stops, raises bossfpaotong.bullettrue
 * and starts FollowPlayer each frame. Bullet and bullet2 hits remove 1 and 5 hp, and player
 * contact lowers config.hp by one. When hp goes below zero it spawns baozha, increments
 * stageconfig.boss52 and destroys itself; under 50 hp it turns red.
 */
using System.Collections;
using UnityEngine;

[System.Serializable]
public class BOSS5 : MonoBehaviour
{
	public int monsterSpeed;

	public Rigidbody bullet;

	public int hp;

	public Rigidbody baozha;

	public int fireRate = 1;

	private float nextFire;

	public virtual void Update()
	{
		float moveY = monsterSpeed * Time.deltaTime;
		base.transform.Translate(Vector3.down * moveY);
		// hp 0 is not enough; the value must go negative, so a bullet2 hit at hp 3 kills.
		if (hp < 0)
		{
			Object.Instantiate(baozha, base.transform.position, base.transform.rotation);
			stageconfig.boss52++;
			Object.Destroy(base.gameObject);
		}
		if (base.transform.position.y <= 7f)
		{
			bossfpaotong.bullettrue = true;
			monsterSpeed = 0;
			StartCoroutine(FollowPlayer());
		}
		if (hp < 50)
		{
			Color color = base.gameObject.renderer.material.color;
			color.g = 0;
			base.gameObject.renderer.material.color = color;
			// The color is read back after green was cleared, so clearing blue keeps the green
			// change and leaves only red.
			Color color2 = base.gameObject.renderer.material.color;
			color2.b = 0;
			base.gameObject.renderer.material.color = color2;
		}
		if (Time.time > nextFire)
		{
			nextFire = Time.time + fireRate;
		}
		// Leaving below y -20 removes the boss without spawning baozha or counting
		// stageconfig.boss52.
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
	/// Same one-step tracker as BOSS4, started on every frame once the boss holds at y 7.
	/// </summary>
	public virtual IEnumerator FollowPlayer()
	{
		float amtToMove_X = 13f * Time.deltaTime;
		// hanger 0 follows playerScript.x, a positive hanger follows playerScript_two.x, and a
		// negative one leaves the boss in place.
		if (config.hanger == 0)
		{
			if (base.transform.position.x > playerScript.x)
			{
				yield return new WaitForSeconds(0.2f);
				base.transform.Translate(Vector3.left * amtToMove_X);
			}
			if (base.transform.position.x < playerScript.x)
			{
				yield return new WaitForSeconds(0.2f);
				base.transform.Translate(Vector3.right * amtToMove_X);
			}
		}
		else if (config.hanger > 0)
		{
			if (base.transform.position.x > playerScript_two.x)
			{
				yield return new WaitForSeconds(0.2f);
				base.transform.Translate(Vector3.left * amtToMove_X);
			}
			if (base.transform.position.x < playerScript_two.x)
			{
				yield return new WaitForSeconds(0.2f);
				base.transform.Translate(Vector3.right * amtToMove_X);
			}
		}
	}
}
