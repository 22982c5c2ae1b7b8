/*
 * Gun that spawns bullet every fireRate seconds (1.5 by default) once it is at y 20 or below and
 * the static bullettrue is set. Player contact takes one from config.hp.
 */
using UnityEngine;

[System.Serializable()]
public class bossfpaotonggenzong2 : MonoBehaviour 
{
	public int monsterSpeed;
	public Rigidbody bullet;
	/// <summary>
	/// Static flag shared by every instance; bossfinal sets it under 200 hp and config clears it.
	/// </summary>
	static public bool bullettrue;
	public int num;
	public float fireRate;
	private float nextFire;
	
	public bossfpaotonggenzong2()
	{
		fireRate = 1.5f;
	}
	
	public virtual void  Update()
	{
		if( transform.position.y <= 20  && (Time.time > nextFire) && bossfpaotonggenzong2.bullettrue)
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
