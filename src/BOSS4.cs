/*
 * Boss that falls at monsterSpeed until y 11, then halts itself, the static zhangai.monsterSpeed
 * and the target's bankScript scroll, and each frame starts FollowPlayer to edge toward the
 * player's x. Bullet and bullet2 hits cost 1 and 5 hp, and player contact costs one config.hp.
 * Below zero hp it spawns baozha, increments stageconfig.boss42 and destroys itself; at 150 hp or
 * less it tints red.
 */
using System.Collections;
using UnityEngine;

[System.Serializable]
public class BOSS4 : MonoBehaviour
{
	public int monsterSpeed;

	public Rigidbody bullet;

	public int hp;

	public Rigidbody baozha;

	public Transform target;

	public int fireRate = 1;

	private float nextFire;

	public virtual void Update()
	{
		float moveY = monsterSpeed * Time.deltaTime;
		base.transform.Translate(Vector3.down * moveY);
		// hp 0 still lives and only a negative value kills, e.g. hp 2 hit by bullet2 goes to -3
		// and dies.
		if (hp < 0)
		{
			Object.Instantiate(baozha, base.transform.position, base.transform.rotation);
			stageconfig.boss42++;
			Object.Destroy(base.gameObject);
		}
		// Stays true on every later frame because monsterSpeed is now 0, so a new FollowPlayer
		// coroutine starts each frame.
		if (base.transform.position.y <= 11f)
		{
			zhangai.monsterSpeed = 0;
			((bankScript)target.GetComponent(typeof(bankScript))).monsterSpeed = 0;
			monsterSpeed = 0;
			StartCoroutine(FollowPlayer());
			Debug.Log("4546546");
		}
		if (Time.time > nextFire)
		{
			nextFire = Time.time + fireRate;
		}
		if (base.transform.position.y <= -20f)
		{
			Object.Destroy(base.gameObject);
		}
		if (hp <= 150)
		{
			Color color = base.gameObject.renderer.material.color;
			color.g = 0;
			base.gameObject.renderer.material.color = color;
			Color color2 = base.gameObject.renderer.material.color;
			color2.b = 0;
			base.gameObject.renderer.material.color = color2;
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

	public virtual IEnumerator FollowPlayer()
	{
		float amtToMove_X = 13f * Time.deltaTime;
		// hanger 0 tracks playerScript.x, any positive value tracks playerScript_two.x, and a
		// negative value moves nothing.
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
