/*
 * Gun that spawns bullet every fireRate seconds (0.2 by default) once it is at y 25 or below and
 * the static bullettrue is set. Player contact takes one from config.hp.
 */
using UnityEngine;

[System.Serializable()]
public class bossfpaotong : MonoBehaviour 
{
	public int monsterSpeed;
	public Rigidbody bullet;
	/// <summary>
	/// Static, so one write enables every instance; bossfinal sets it and config clears it.
	/// </summary>
	static public bool bullettrue;
	public int num;
	public float fireRate;
	private float nextFire;
	
	public bossfpaotong()
	{
		fireRate = 0.2f;
	}
	
	public virtual void  Update()
	{
		if( transform.position.y <= 25  && (Time.time > nextFire) && bossfpaotong.bullettrue)
		{
			nextFire = Time.time + fireRate;
			
			Instantiate(bullet, transform.position, transform.rotation);
		}
	}
	
	public virtual void  OnTriggerEnter( Collider otherObject )
	{	
		if( otherObject.gameObject.tag == "player" )
		{	
			config.hp = config.hp - 1;
		}
	}
}
