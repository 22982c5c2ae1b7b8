/// <summary>
/// Piercing variant: on most enemy tags it scores without being destroyed, so one bullet can hit
/// several enemies.
/// </summary>
[System.Serializable()]
public class bulletScript2 : UnityEngine.MonoBehaviour 
{
	public int bulletSpeed;
	public UnityEngine.Rigidbody baozha;
	public UnityEngine.Rigidbody zidantexiao;
	
	public virtual void  Update()
	{
		float _local_y = ((float)(((bulletScript2)(this)).bulletSpeed)) * UnityEngine.Time.deltaTime;

		( (UnityEngine.Component)(this) ).transform.Translate(UnityEngine.Vector3.up * _local_y);

		// Removed at y 17, same cutoff as bulletScript.
		if( ((bulletScript2)(this)).transform.position.y >= 17 )
		{	
			UnityEngine.Object.Destroy(((UnityEngine.Object)(((bulletScript2)(this)).gameObject)));
		}
	}
	
	public virtual void  OnTriggerEnter( UnityEngine.Collider otherObject )
	{	
		// Kills normal enemies for 35 and spawns an explosion but keeps travelling.
		if( ((string)(( ((UnityEngine.Component)((UnityEngine.Collider)otherObject)).gameObject.tag ))) == "moster" )
		{	
			config.playerScore = ((int)(( ((int)(config.playerScore)) + 35 ))); 
			
			UnityEngine.Object.Instantiate(((UnityEngine.Object)(this.baozha)), ( ((bulletScript2)(this)).transform.position), ( ((bulletScript2)(this)).transform.rotation));
			
			UnityEngine.Object.Destroy(((UnityEngine.Object)(( (UnityEngine.Component)(otherObject) ).gameObject)));
		}
		// These tags score 35 per contact and the bullet survives.
		if( ((string)(( ((UnityEngine.Component)((UnityEngine.Collider)otherObject)).gameObject.tag ))) == "moster11" )
		{	
			config.playerScore = ((int)(( ((int)(config.playerScore)) + 35 ))); 
		}
		if( ((string)(( ((UnityEngine.Component)((UnityEngine.Collider)otherObject)).gameObject.tag ))) == "moster12" )
		{	
			config.playerScore = ((int)(( ((int)(config.playerScore)) + 35 ))); 
		}
		if( ((string)(( ((UnityEngine.Component)((UnityEngine.Collider)otherObject)).gameObject.tag ))) == "moster13" )
		{	
			config.playerScore = ((int)(( ((int)(config.playerScore)) + 35 ))); 
			
			UnityEngine.Object.Instantiate(((UnityEngine.Object)(this.zidantexiao)), ( ((bulletScript2)(this)).transform.position), ( ((bulletScript2)(this)).transform.rotation));
		}
		if( ((string)(( ((UnityEngine.Component)((UnityEngine.Collider)otherObject)).gameObject.tag ))) == "moster15" )
		{	
			config.playerScore = ((int)(( ((int)(config.playerScore)) + 35 ))); 
		}
		// moster2, rocks and dashixia stop this bullet for no score.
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
		// monster4 still destroys both bullet and target, for 50 points.
		if( ((string)(( ((UnityEngine.Component)((UnityEngine.Collider)otherObject)).gameObject.tag ))) == "monster4" )
		{	
			config.playerScore = ((int)(( ((int)(config.playerScore)) + 50 ))); 
			
			UnityEngine.Object.Destroy(((UnityEngine.Object)(( (UnityEngine.Component)(this) ).gameObject)));
			UnityEngine.Object.Destroy(((UnityEngine.Object)(( (UnityEngine.Component)(otherObject) ).gameObject)));
		}
		
		// 65 points and one shared monster5 hp per contact; the bullet is not destroyed.
		if( ((string)(( ((UnityEngine.Component)((UnityEngine.Collider)otherObject)).gameObject.tag ))) == "monster5" )
		{	
			config.playerScore = ((int)(( ((int)(config.playerScore)) + 65 ))); 
			
			moster5Script.hp = ((int)(( ((int)(moster5Script.hp)) - 1 )));
				
		}
		
		// Boss contact ends the bullet, scores 10 and takes one from the static boss1Script.BossHealth.
		if( ((string)(( ((UnityEngine.Component)((UnityEngine.Collider)otherObject)).gameObject.tag ))) == "boss" )
		{
			UnityEngine.Object.Destroy(((UnityEngine.Object)(( (UnityEngine.Component)(this) ).gameObject)));		
			config.playerScore = ((int)(( ((int)(config.playerScore)) + 10 ))); 
			
			boss1Script.BossHealth = ((int)(( ((int)(boss1Script.BossHealth)) - 1 )));
		}
			
	}
}
