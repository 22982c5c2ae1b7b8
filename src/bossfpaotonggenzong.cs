/// <summary>
/// Tracking turret that fires every 1.5 seconds at y 20 or lower, gated by its own static flag.
/// </summary>
[System.Serializable()]
public class bossfpaotonggenzong : UnityEngine.MonoBehaviour 
{
	public int monsterSpeed;
	public UnityEngine.Rigidbody bullet;
	/// <summary>
	/// Cleared by config on continue; shown code here never sets it true.
	/// </summary>
	static public bool bullettrue;
	public int num;
	public float fireRate;
	private float nextFire;
	
	public bossfpaotonggenzong()
	{
		fireRate = ((float)(1.5));
	}
	static bossfpaotonggenzong()
	{
	}
	
	public virtual void  Update()
	{
		int _local_num = ((int)(0));
			
		// nextFire is set only when a shot is spawned, so the timer idles while the gate is
		// closed.
		if( !(((bossfpaotonggenzong)(this)).transform.position.y > 20 )  && (UnityEngine.Time.time > nextFire) && bossfpaotonggenzong.bullettrue)
		{
			nextFire = UnityEngine.Time.time + fireRate;
			
			UnityEngine.Rigidbody _shot = ((UnityEngine.Rigidbody)(UnityEngine.Object.Instantiate(((UnityEngine.Object)(((bossfpaotonggenzong)(this)).bullet)), ( ((bossfpaotonggenzong)(this)).transform.position), ( ((bossfpaotonggenzong)(this)).transform.rotation))));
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
