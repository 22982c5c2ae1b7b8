/*
 * Enemy that descends at monsterSpeed and loses 1 hp per bullet trigger and 5 per bullet2. Once hp
 * is below 0 it spawns baozha and destroys itself; it is also destroyed at y -20. Player contact
 * takes one from config.hp.
 */
using UnityEngine;

[System.Serializable()]
public class dian : MonoBehaviour 
{
	public int monsterSpeed;
	public Rigidbody bullet;
	public int hp;
	public bool reast;
	public Rigidbody baozha;
	public float fireRate;
	private float nextFire;
	
	public dian() 
	{
		reast = true;
		fireRate = 0.3f;
	}
	
	public virtual void  Update()
	{
		float moveY = monsterSpeed * Time.deltaTime;
		
		transform.Translate(Vector3.down * moveY);
		
		
		// An hp of 0 survives; one more bullet is needed to go below 0.
		if( hp < 0 )
		{
			Instantiate(baozha, transform.position, transform.rotation);
			
			Destroy(gameObject);
		}
		
		
		
		if( transform.position.y <= -20 )
		{
			
			Destroy(gameObject);
			
		}
	}

	public virtual void  OnTriggerEnter( Collider otherObject )
	{	
		if( otherObject.gameObject.tag == "player" )
		{	
			config.hp = config.hp - 1;
		}
		
		if( otherObject.gameObject.tag == "bullet" )
		{	
			hp = hp - 1;
		}
		if( otherObject.gameObject.tag == "bullet2" )
		{	
			hp = hp - 5;
		}
	}
}
