/*
 * Piercing player bullet: it moves and scores per tag like bulletScript, but passes through
 * moster, moster11, moster12, moster13, moster15 and monster5. Only moster2, shitou, dashixia,
 * monster4 and boss end it; it is also destroyed at y 17.
 */
using UnityEngine;

[System.Serializable()]
public class bulletScript2 : MonoBehaviour 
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
			
			Instantiate(baozha, transform.position, transform.rotation);
			
			// The moster target is still removed, so one bullet can clear several in a line.
			Destroy(otherObject.gameObject);
		}
		if( otherObject.gameObject.tag == "moster11" )
		{	
			config.playerScore = config.playerScore + 35; 
		}
		if( otherObject.gameObject.tag == "moster12" )
		{	
			config.playerScore = config.playerScore + 35; 
		}
		if( otherObject.gameObject.tag == "moster13" )
		{	
			config.playerScore = config.playerScore + 35; 
			
			Instantiate(zidantexiao, transform.position, transform.rotation);
		}
		if( otherObject.gameObject.tag == "moster15" )
		{	
			config.playerScore = config.playerScore + 35; 
		}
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
		
		if( otherObject.gameObject.tag == "monster5" )
		{	
			config.playerScore = config.playerScore + 65; 
			
			// Each monster5 trigger it enters scores 65 and takes one from the static
			// moster5Script.hp.
			moster5Script.hp = moster5Script.hp - 1;
				
		}
		
		// Boss contact ends the bullet, scores 10 and takes one from the static boss1Script.BossHealth.
		if( otherObject.gameObject.tag == "boss" )
		{
			Destroy(gameObject);		
			config.playerScore = config.playerScore + 10; 
			
			boss1Script.BossHealth = boss1Script.BossHealth - 1;
		}
			
	}
}
