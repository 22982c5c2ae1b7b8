/// <summary>
/// Second tracking turret; bossfinal arms it below 200 hp, and it fires every 1.5 seconds at y 20
/// or lower.
/// </summary>
[System.Serializable()]
public class bossfpaotonggenzong2 : UnityEngine.MonoBehaviour 
{
	public int monsterSpeed;
	public UnityEngine.Rigidbody bullet;
	/// <summary>
	/// Shared across instances; set by bossfinal and cleared by config on continue.
	/// </summary>
	static public bool bullettrue;
	public int num;
	public float fireRate;
	private float nextFire;
	
	public bossfpaotonggenzong2()
	{
		fireRate = ((float)(1.5));
	}
	static bossfpaotonggenzong2()
	{
	}
	
	public virtual void  Update()
	{
		int _local_num = ((int)(0));
			
		// y exactly 20 passes the gate because of the negated greater-than test.
		if( !(((bossfpaotonggenzong2)(this)).transform.position.y > 20 )  && (UnityEngine.Time.time > nextFire) && bossfpaotonggenzong2.bullettrue)
		{
			nextFire = UnityEngine.Time.time + fireRate;
			
			UnityEngine.Rigidbody _shot = ((UnityEngine.Rigidbody)(UnityEngine.Object.Instantiate(((UnityEngine.Object)(((bossfpaotonggenzong2)(this)).bullet)), ( ((bossfpaotonggenzong2)(this)).transform.position), ( ((bossfpaotonggenzong2)(this)).transform.rotation))));
		}
	}
	
	public virtual void  OnTriggerEnter( UnityEngine.Collider otherObject )
	{	
		if( ((string)(( ((UnityEngine.Component)((UnityEngine.Collider)otherObject)).gameObject.tag ))) == "player" )
		{	
			config.hp = ((int)(( ((int)(config.hp)) - 1 )));
		}
	}
}
