/// <summary>
/// Turret that fires every fireRate seconds once the shared flag is set and it is at or below y 25.
/// </summary>
[System.Serializable()]
public class bossfpaotong : UnityEngine.MonoBehaviour 
{
	public int monsterSpeed;
	public UnityEngine.Rigidbody bullet;
	/// <summary>
	/// Static: set by bossfinal, cleared by config on continue, so all turrets share it.
	/// </summary>
	static public bool bullettrue;
	public int num;
	public float fireRate;
	private float nextFire;
	
	public bossfpaotong()
	{
		fireRate = ((float)(0.2));
	}
	static bossfpaotong()
	{
	}
	
	public virtual void  Update()
	{
		int _local_num = ((int)(0));
			
		// The negated comparison treats y exactly 25 as in range.
		if( !(((bossfpaotong)(this)).transform.position.y > 25 )  && (UnityEngine.Time.time > nextFire) && bossfpaotong.bullettrue)
		{
			nextFire = UnityEngine.Time.time + fireRate;
			
			UnityEngine.Rigidbody _shot = ((UnityEngine.Rigidbody)(UnityEngine.Object.Instantiate(((UnityEngine.Object)(((bossfpaotong)(this)).bullet)), ( ((bossfpaotong)(this)).transform.position), ( ((bossfpaotong)(this)).transform.rotation))));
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
