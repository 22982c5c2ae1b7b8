/// <summary>
/// Player bullet that rises and is removed at y 17; each enemy tag gets its own score and destroy
/// rule.
/// </summary>
[System.Serializable()]
public class bulletScript : UnityEngine.MonoBehaviour 
{
	public int bulletSpeed;
	public UnityEngine.Rigidbody baozha;
	public UnityEngine.Rigidbody zidantexiao;
	
	public virtual void  Update()
	{
		float _local_y = ((float)(((bulletScript)(this)).bulletSpeed)) * UnityEngine.Time.deltaTime;

		( (UnityEngine.Component)(this) ).transform.Translate(UnityEngine.Vector3.up * _local_y);

		// y 17 is the top cutoff; bullets above it are removed.
		if( ((bulletScript)(this)).transform.position.y >= 17 )
		{	
			UnityEngine.Object.Destroy(((UnityEngine.Object)(((bulletScript)(this)).gameObject)));
		}
	}
	
	public virtual void  OnTriggerEnter( UnityEngine.Collider otherObject )
	{	
		// Normal enemies score 35 and both bullet and enemy are destroyed; Destroy waits until
		// frame end, so the explosion spawn after it still reads this bullet's position.
		if( ((string)(( ((UnityEngine.Component)((UnityEngine.Collider)otherObject)).gameObject.tag ))) == "moster" )
		{	
			config.playerScore = ((int)(( ((int)(config.playerScore)) + 35 ))); 
			
			UnityEngine.Object.Destroy(((UnityEngine.Object)(( (UnityEngine.Component)(this) ).gameObject)));
			
			UnityEngine.Object.Instantiate(((UnityEngine.Object)(this.baozha)), ( ((bulletScript)(this)).transform.position), ( ((bulletScript)(this)).transform.rotation));
			
			UnityEngine.Object.Destroy(((UnityEngine.Object)(( (UnityEngine.Component)(otherObject) ).gameObject)));
		}
		// These tagged enemies score 35 and absorb the bullet but survive the hit.
		if( ((string)(( ((UnityEngine.Component)((UnityEngine.Collider)otherObject)).gameObject.tag ))) == "moster11" )
		{	
			config.playerScore = ((int)(( ((int)(config.playerScore)) + 35 ))); 
			
			UnityEngine.Object.Destroy(((UnityEngine.Object)(( (UnityEngine.Component)(this) ).gameObject)));
		}
		if( ((string)(( ((UnityEngine.Component)((UnityEngine.Collider)otherObject)).gameObject.tag ))) == "moster12" )
		{	
			config.playerScore = ((int)(( ((int)(config.playerScore)) + 35 ))); 
			
			UnityEngine.Object.Destroy(((UnityEngine.Object)(( (UnityEngine.Component)(this) ).gameObject)));
		}
		// Same as above, plus a hit effect spawned at the bullet.
		if( ((string)(( ((UnityEngine.Component)((UnityEngine.Collider)otherObject)).gameObject.tag ))) == "moster13" )
		{	
			config.playerScore = ((int)(( ((int)(config.playerScore)) + 35 ))); 
			
			UnityEngine.Object.Instantiate(((UnityEngine.Object)(this.zidantexiao)), ( ((bulletScript)(this)).transform.position), ( ((bulletScript)(this)).transform.rotation));
			
			UnityEngine.Object.Destroy(((UnityEngine.Object)(( (UnityEngine.Component)(this) ).gameObject)));
		}
		if( ((string)(( ((UnityEngine.Component)((UnityEngine.Collider)otherObject)).gameObject.tag ))) == "moster15" )
		{	
			config.playerScore = ((int)(( ((int)(config.playerScore)) + 35 ))); 
			
			UnityEngine.Object.Destroy(((UnityEngine.Object)(( (UnityEngine.Component)(this) ).gameObject)));
		}
		// These tags absorb the bullet for no score.
		if( ((string)(( ((UnityEngine.Component)((UnityEngine.Collider)otherObject)).gameObject.tag ))) == "moster2" )
		{	
			UnityEngine.Object.Destroy(((UnityEngine.Object)(( (UnityEngine.Component)(this) ).gameObject)));
		}
		
		if( ((string)(( ((UnityEngine.Component)((UnityEngine.Collider)otherObject)).gameObject.tag ))) == "shitou" )
		{	
			UnityEngine.Object.Destroy(((UnityEngine.Object)(( (UnityEngine.Component)(this) ).gameObject)));
		}
		
		if( ((string)(( ((UnityEngine.Component)((UnityEngine.Collider)otherObject)).gameObject.tag ))) == "dashixia" )
		{	
			UnityEngine.Object.Destroy(((UnityEngine.Object)(( (UnityEngine.Component)(this) ).gameObject)));
		}
		// monster4 is worth 50 and dies in one hit along with the bullet.
		if( ((string)(( ((UnityEngine.Component)((UnityEngine.Collider)otherObject)).gameObject.tag ))) == "monster4" )
		{	
			config.playerScore = ((int)(( ((int)(config.playerScore)) + 50 ))); 
			
			UnityEngine.Object.Destroy(((UnityEngine.Object)(( (UnityEngine.Component)(this) ).gameObject)));
			UnityEngine.Object.Destroy(((UnityEngine.Object)(( (UnityEngine.Component)(otherObject) ).gameObject)));
		}
		
		// monster5 scores 65 per hit and loses one from its static hp, which every monster5
		// shares; the bullet is not destroyed, so it can score again on later contacts.
		if( ((string)(( ((UnityEngine.Component)((UnityEngine.Collider)otherObject)).gameObject.tag ))) == "monster5" )
		{	
			config.playerScore = ((int)(( ((int)(config.playerScore)) + 65 ))); 
			
			moster5Script.hp = ((int)(( ((int)(moster5Script.hp)) - 1 )));
				
		}
		
		// Boss hits score 10 and take one from the static boss1Script.BossHealth.
		if( ((string)(( ((UnityEngine.Component)((UnityEngine.Collider)otherObject)).gameObject.tag ))) == "boss" )
		{
			UnityEngine.Object.Destroy(((UnityEngine.Object)(( (UnityEngine.Component)(this) ).gameObject)));		
			config.playerScore = ((int)(( ((int)(config.playerScore)) + 10 ))); 
			
			boss1Script.BossHealth = ((int)(( ((int)(boss1Script.BossHealth)) - 1 )));
		}
			
	}
}
