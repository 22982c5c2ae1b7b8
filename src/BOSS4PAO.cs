/*
 * Raises paotongzhixian.bullettrue once this object is at or below y 17, and costs one config.hp
 * when a "player" object touches it.
 */
using UnityEngine;

[System.Serializable]
public class BOSS4PAO : MonoBehaviour
{
	public Rigidbody bullet;

	public int hp;

	public bool reast = true;

	public float fireRate = 0.3f;

	private float nextFire;

	public virtual void Update()
	{
		if (base.transform.position.y <= 17f)
		{
			paotongzhixian.bullettrue = true;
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
