/*
 * Final boss that sets hp to 1000 on its first Update and descends at monsterSpeed. From y 20 down
 * it sets bossfpaotong.bullettrue, stops target's bankScript and spins 10 degrees per second about
 * z. Under 200 hp it tints itself red and sets bossfpaotonggenzong2.bullettrue. Below 0 it spawns
 * baozha, adds one to stageconfig.boss53 and destroys itself. Hits take 1 hp per bullet and 5 per
 * bullet2.
 */
using UnityEngine;

[System.Serializable()]
public class bossfinal : MonoBehaviour 
{
	public int monsterSpeed;
	public Rigidbody bullet;
	public int hp;
	public bool reast;
	public Rigidbody baozha;
	public Transform target;
	public float fireRate;
	private float nextFire;
	
	public bossfinal() 
	{
		reast = true;
		fireRate = 0.3f;
	}
	
	public virtual void  Update()
	{
		if( reast )
		{
			hp = 1000;
			reast = false;
		}
		
		float moveY = monsterSpeed * Time.deltaTime;
		
		transform.Translate(Vector3.down * moveY);
		
		
		if( hp < 0 )
		{
			Instantiate(baozha, transform.position, transform.rotation);
			
			stageconfig.boss53 = stageconfig.boss53 + 1;
			
			Destroy(gameObject);
			
		}
		
		if( transform.position.y <= 20 )
		{
			bossfpaotong.bullettrue = true;

			((bankScript)target.GetComponent(typeof(bankScript))).monsterSpeed = 0;
			
			transform.Rotate(0,(0 * Time.deltaTime),(10 * Time.deltaTime));
			
		}
		
		if( hp < 200 )
		{
			Color color = gameObject.renderer.material.color;
			color.g = 0;
			gameObject.renderer.material.color = color;
			
			Color color2 = gameObject.renderer.material.color;
			color2.b = 0;
			gameObject.renderer.material.color = color2;
			
			bossfpaotonggenzong2.bullettrue = true;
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
