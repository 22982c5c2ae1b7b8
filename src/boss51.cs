/// <summary>
/// Boss that sweeps a shared aim point around a rectangle, firing from y 15 downward.
/// </summary>
[System.Serializable()]
public class boss51 : UnityEngine.MonoBehaviour
 {
	public int monsterSpeed;
	public UnityEngine.Rigidbody bullet;
	public int hp;
	/// <summary>
	/// Static aim point shared by all instances, kept within ±23.6 in x and ±17.7 in y.
	/// </summary>
	static public float mbx = -22;
	static public float mby = -16;
	public bool reast;
	public float fireRate;
	private float nextFire;
	public int bulletpre;
	public int excursion;
	
	
	public boss51() 
	{
		// reast lets Update force hp to 100 on the first frame, overriding any inspector value.
		reast = (true);
		excursion = ((int)(1));
	}
	
	public virtual void  Update()
	{
		if( reast )
		{
			((boss51)(this)).hp = ((int)(100));
			reast = (false);
		}
		
		float _local_y = ((float)(monsterSpeed)) * UnityEngine.Time.deltaTime;
		
		( (UnityEngine.Component)(this) ).transform.Translate(UnityEngine.Vector3.down * _local_y);
		
		
		if( ((boss51)(this)).hp <0 )
		{
			
			UnityEngine.Object.Destroy(((UnityEngine.Object)(( (UnityEngine.Component)(this) ).gameObject)));
			
		}
		
		// Each clamp to an edge also picks the next direction: 0 right, 1 up, 2 left, 3 down, so
		// the point walks the rectangle.
		if( boss51.mbx > 23.6f )
		{
			bulletpre = ((int)(1));
			boss51.mbx = 23.6f;
		}
		
		if( mby > 17.7f )
		{
			bulletpre = ((int)(2));
			mby = 17.7f;
		}
			
		if( mbx < -23.6f )
		{
			bulletpre = ((int)(3));
			mbx = -23.6f;
		}
		
		if( mby < -17.7f )
		{
			bulletpre = ((int)(0));
			mby = -17.7f;
		}
		
		// Firing starts only at y 15 and below, which is also where descent is zeroed.
		if( ( ((boss51)(this)).transform.position.y <= 15 )  && UnityEngine.Time.time > nextFire)
		{
			
			monsterSpeed = ((int)(0));
			
			
			nextFire = UnityEngine.Time.time + fireRate;
			
			// fireRate is zeroed after its first use, so later shots come on every frame once
			// Time.time passes nextFire.
			fireRate = ((int)(0));
			
			UnityEngine.Rigidbody _shot = ((UnityEngine.Rigidbody)(UnityEngine.Object.Instantiate(((UnityEngine.Object)(((boss51)(this)).bullet)), ( ((boss51)(this)).transform.position), ( ((boss51)(this)).transform.rotation))));
			
			// Rightward steps grow with excursion, while the other sides move 5, 3 and 4 per shot.
			if(bulletpre == 0) boss51.mbx = boss51.mbx + excursion;
			if(bulletpre == 1) boss51.mby = boss51.mby + 5;
			if(bulletpre == 2) boss51.mbx = boss51.mbx -3;
			if(bulletpre == 3) boss51.mby = boss51.mby - 4;
			
		}
		
		// excursion rises every frame while heading down and wraps to 1 after 15.
		if(bulletpre == 3) excursion = ((int)( ((int)(excursion)) + 1 ));
		
		if(excursion > 15) excursion = ((int)(1));
		
		if( ((boss51)(this)).transform.position.y <= -20 )
		{
			
			UnityEngine.Object.Destroy(((UnityEngine.Object)(( (UnityEngine.Component)(this) ).gameObject)));
			
		}
	}
	
	public virtual void  OnTriggerEnter( UnityEngine.Collider otherObject )
	{	
		if( ((string)(( ((UnityEngine.Component)((UnityEngine.Collider)otherObject)).gameObject.tag ))) == "player" )
		{	
			config.hp = ((int)(( ((int)(config.hp)) - 1 )));
		}
		
		if( ((string)(( ((UnityEngine.Component)((UnityEngine.Collider)otherObject)).gameObject.tag ))) == "bullet" )
		{	
			((boss51)(this)).hp = ((int)(( ((int)(((boss51)(this)).hp)) - 1 )));
		}
	}
}
