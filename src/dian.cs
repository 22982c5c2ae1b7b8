/// <summary>
/// Enemy that drifts down, takes 1 damage from bullet and 5 from bullet2, and explodes below zero
/// hp.
/// </summary>
[System.Serializable()]
public class dian : UnityEngine.MonoBehaviour 
{
	public int monsterSpeed;
	public UnityEngine.Rigidbody bullet;
	public int hp;
	public bool reast;
	public UnityEngine.Rigidbody baozha;
	public float fireRate;
	private float nextFire;
	
	/// <summary>
	/// reast and fireRate are set but not read in this class.
	/// </summary>
	public dian() 
	{
		reast = (true);
		fireRate = ((float)(0.3f));
	}
	
	public virtual void  Update()
	{
		float _local_y = ((float)(((dian)(this)).monsterSpeed)) * UnityEngine.Time.deltaTime;
		
		( (UnityEngine.Component)(this) ).transform.Translate(UnityEngine.Vector3.down * _local_y);
		
		
		// Exactly 0 hp survives; the explosion spawns at the current position before Destroy.
		if( ((dian)(this)).hp < 0 )
		{
			UnityEngine.Object.Instantiate(((UnityEngine.Object)(((dian)(this)).baozha)), ( ((dian)(this)).transform.position), ( ((dian)(this)).transform.rotation));
			
			UnityEngine.Object.Destroy(((UnityEngine.Object)(( (UnityEngine.Component)(this) ).gameObject)));
		}
		
		
		
		// Removed silently at y -20 without an explosion.
		if( ((dian)(this)).transform.position.y <= -20 )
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
			((dian)(this)).hp = ((int)(( ((int)(((dian)(this)).hp)) - 1 )));
		}
		if( ((string)(( ((UnityEngine.Component)((UnityEngine.Collider)otherObject)).gameObject.tag ))) == "bullet2" )
		{	
			((dian)(this)).hp = ((int)(( ((int)(((dian)(this)).hp)) - 5 )));
		}
	}
}
