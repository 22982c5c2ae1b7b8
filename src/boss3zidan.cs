/// <summary>
/// Boss projectile that falls in to y 20, then bounces off walls and rocks, losing 1% speed per
/// bounce.
/// </summary>
[System.Serializable()]
public class boss3zidan : UnityEngine.MonoBehaviour 
{
	public float monsterSpeed_x;
	public float monsterSpeed_y;
 	public UnityEngine.Rigidbody baozha;
	public bool scr;
	
	public virtual void  Update()
	{
		// Precomputed bounce step; only applied once y is at or below 20.
		float _local_x = ((float)( ((boss3zidan)(this)).monsterSpeed_x)) * UnityEngine.Time.deltaTime;
		float _local_y = ((float)( ((boss3zidan)(this)).monsterSpeed_y)) * UnityEngine.Time.deltaTime;
		
		// Enters at a fixed 10 units per second before the bounce phase starts.
		if( ((boss3zidan)(this)).transform.position.y > 20 )
		( (UnityEngine.Component)(this) ).transform.Translate(UnityEngine.Vector3.down * ((float)(10)) * UnityEngine.Time.deltaTime);
		
		if( ((boss3zidan)(this)).transform.position.y <= 20 )
		{
			// Once set, scr stays true; it marks that the bounce phase has begun so the top exit
			// check applies.
			scr = (true);
			( (UnityEngine.Component)(this) ).transform.Translate(UnityEngine.Vector3.right * _local_x);
			( (UnityEngine.Component)(this) ).transform.Translate(UnityEngine.Vector3.down * _local_y);
		}
		
		// Leaving the field on any side destroys it: y -20 or 30, x beyond ±30.
		if( ((boss3zidan)(this)).transform.position.y <= -20 )
		{
			UnityEngine.Object.Destroy(((UnityEngine.Object)(( (UnityEngine.Component)(this) ).gameObject)));
		}
		
		if( ((boss3zidan)(this)).transform.position.y >= 30 )
		{
			UnityEngine.Object.Destroy(((UnityEngine.Object)(( (UnityEngine.Component)(this) ).gameObject)));
		}		
		
		if( ((boss3zidan)(this)).transform.position.x >= 30 )
		{
			UnityEngine.Object.Destroy(((UnityEngine.Object)(( (UnityEngine.Component)(this) ).gameObject)));
		}	
		
		if( ((boss3zidan)(this)).transform.position.x <= -30 )
		{
			UnityEngine.Object.Destroy(((UnityEngine.Object)(( (UnityEngine.Component)(this) ).gameObject)));
		}			
		
		// After entry, rising back to y 21 also destroys it, since it must already have left the
		// entry area to get there.
		if(scr)
		{
			if( ((boss3zidan)(this)).transform.position.y >= 21 )
			{
				UnityEngine.Object.Destroy(((UnityEngine.Object)(( (UnityEngine.Component)(this) ).gameObject)));
			}
		}
	}
	
	public virtual void  OnTriggerEnter( UnityEngine.Collider otherObject )
	{	
		if( ((string)(( ((UnityEngine.Component)((UnityEngine.Collider)otherObject)).gameObject.tag ))) == "player" )
		{	
			config.hp = ((int)(( ((int)(config.hp)) - 1 )));
		}
		
		if( ((string)(( ((UnityEngine.Component)((UnityEngine.Collider)otherObject)).gameObject.tag ))) == "tanup" )
		{	
			// Multiplying by -0.99 reverses and damps; after 10 bounces on one axis the speed is
			// about 90% of the original.
			monsterSpeed_y = ((float)(monsterSpeed_y * -0.99f));
		}
		
		if( ((string)(( ((UnityEngine.Component)((UnityEngine.Collider)otherObject)).gameObject.tag ))) == "tanleft" )
		{	
			monsterSpeed_x = ((float)(monsterSpeed_x * -0.99f));
		}
		
		if( ((string)(( ((UnityEngine.Component)((UnityEngine.Collider)otherObject)).gameObject.tag ))) == "shitou" )
		{	
			monsterSpeed_x = ((float)(monsterSpeed_x * -0.99f));
		}
		
		// A dashixia hit spawns the explosion and removes this projectile.
		if( ((string)(( ((UnityEngine.Component)((UnityEngine.Collider)otherObject)).gameObject.tag ))) == "dashixia" )
		{	
			UnityEngine.Object.Instantiate(((UnityEngine.Object)(this.baozha)), ( ((boss3zidan)(this)).transform.position), ( ((boss3zidan)(this)).transform.rotation));
			UnityEngine.Object.Destroy(((UnityEngine.Object)(( (UnityEngine.Component)(this) ).gameObject)));
		}
	}
}
