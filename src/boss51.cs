/*
 * Enemy that sets hp to 100 on its first Update and descends at monsterSpeed. From y 15 down it
 * stops and spawns bullet whenever nextFire has passed. Each shot steps the static point (mbx,
 * mby) along one side of the box x ±23.6, y ±17.7. bulletpre, changed when the point is clamped at
 * an edge, picks that side. All instances share the point; the enemy dies below hp 0 or at y -20.
 */
using UnityEngine;

[System.Serializable()]
public class boss51 : MonoBehaviour
 {
	public int monsterSpeed;
	public Rigidbody bullet;
	public int hp;
	static public float mbx = -22;
	static public float mby = -16;
	public bool reast;
	public float fireRate;
	private float nextFire;
	public int bulletpre;
	public int excursion;
	
	
	public boss51() 
	{
		reast = true;
		excursion = 1;
	}
	
	public virtual void  Update()
	{
		if( reast )
		{
			hp = 100;
			reast = false;
		}
		
		float moveY = monsterSpeed * Time.deltaTime;
		
		transform.Translate(Vector3.down * moveY);
		
		
		if( hp <0 )
		{
			
			Destroy(gameObject);
			
		}
		
		if( boss51.mbx > 23.6f )
		{
			bulletpre = 1;
			boss51.mbx = 23.6f;
		}
		
		if( mby > 17.7f )
		{
			bulletpre = 2;
			mby = 17.7f;
		}
			
		if( mbx < -23.6f )
		{
			bulletpre = 3;
			mbx = -23.6f;
		}
		
		if( mby < -17.7f )
		{
			bulletpre = 0;
			mby = -17.7f;
		}
		
		if( ( transform.position.y <= 15 )  && Time.time > nextFire)
		{
			
			monsterSpeed = 0;
			
			
			nextFire = Time.time + fireRate;
			
			// After the first shot fireRate is 0, so later shots come every frame.
			fireRate = 0;
			
			Instantiate(bullet, transform.position, transform.rotation);
			
			// Example: from mbx -22 with excursion 1, shots move the point right until it passes
			// 23.6. It is then clamped and bulletpre becomes 1, so later shots move it up by 5.
			if(bulletpre == 0) boss51.mbx = boss51.mbx + excursion;
			if(bulletpre == 1) boss51.mby = boss51.mby + 5;
			if(bulletpre == 2) boss51.mbx = boss51.mbx -3;
			if(bulletpre == 3) boss51.mby = boss51.mby - 4;
			
		}
		
		// excursion grows every frame while bulletpre is 3 and wraps from 16 back to 1, so the
		// next rightward step size depends on frame timing.
		if(bulletpre == 3) excursion = excursion + 1;
		
		if(excursion > 15) excursion = 1;
		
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
	}
}
