/*
 * Player bullet that moves up at bulletSpeed and is destroyed at y 17. Trigger contacts add to
 * config.playerScore by tag: 35 for the scoring moster tags, 50 for monster4, 65 for monster5 and
 * 10 for boss. The bullet is destroyed on every handled tag except monster5. On moster and
 * monster4 it also destroys the other object.
 */
using UnityEngine;

[System.Serializable()]
public class bulletScript : MonoBehaviour 
{
	public int bulletSpeed;
	public Rigidbody baozha;
	public Rigidbody zidantexiao;
	
	public virtual void  Update()
	{
		float moveY = bulletSpeed * Time.deltaTime;

		transform.Translate(Vector3.up * moveY);

		if( transform.position.y >= 17 )
		{	
			Destroy(gameObject);
		}
	}
	
	public virtual void  OnTriggerEnter( Collider otherObject )
	{	
		if( otherObject.gameObject.tag == "moster" )
		{	
			config.playerScore = config.playerScore + 35; 
			
			// Destroy takes effect at the end of the frame, so the Instantiate below still reads
			// this bullet's position.
			Destroy(gameObject);
			
			Instantiate(baozha, transform.position, transform.rotation);
			
			Destroy(otherObject.gameObject);
		}
		if( otherObject.gameObject.tag == "moster11" )
		{	
			config.playerScore = config.playerScore + 35; 
			
			Destroy(gameObject);
		}
		if( otherObject.gameObject.tag == "moster12" )
		{	
			config.playerScore = config.playerScore + 35; 
			
			Destroy(gameObject);
		}
		if( otherObject.gameObject.tag == "moster13" )
		{	
			config.playerScore = config.playerScore + 35; 
			
			// moster13 also spawns zidantexiao at the hit point.
			Instantiate(zidantexiao, transform.position, transform.rotation);
			
			Destroy(gameObject);
		}
		if( otherObject.gameObject.tag == "moster15" )
		{	
			config.playerScore = config.playerScore + 35; 
			
			Destroy(gameObject);
		}
		// moster2, shitou and dashixia stop the bullet without scoring.
		if( otherObject.gameObject.tag == "moster2" )
		{	
			Destroy(gameObject);
		}
		
		if( otherObject.gameObject.tag == "shitou" )
		{	
			Destroy(gameObject);
		}
		
		if( otherObject.gameObject.tag == "dashixia" )
		{	
			Destroy(gameObject);
		}
		if( otherObject.gameObject.tag == "monster4" )
		{	
			config.playerScore = config.playerScore + 50; 
			
			Destroy(gameObject);
			Destroy(otherObject.gameObject);
		}
		
		// monster5 does not stop the bullet, so each further monster5 trigger it enters scores 65
		// again and takes another point from the static moster5Script.hp.
		if( otherObject.gameObject.tag == "monster5" )
		{	
			config.playerScore = config.playerScore + 65; 
			
			moster5Script.hp = moster5Script.hp - 1;
				
		}
		
		// Boss hits score 10 and take one from the static boss1Script.BossHealth.
		if( otherObject.gameObject.tag == "boss" )
		{
			Destroy(gameObject);		
			config.playerScore = config.playerScore + 10; 
			
			boss1Script.BossHealth = boss1Script.BossHealth - 1;
		}
			
	}
}
