/// <summary>
/// Falling rock that enters at 10 units per second down to y 28, then moves at its own speeds.
/// </summary>
[System.Serializable()]
public class dashixia : UnityEngine.MonoBehaviour 
{
	public float monsterSpeed_x;
	public float monsterSpeed_y;
	public bool scr;
	
	public virtual void  Update()
	{
		float _local_x = ((float)( ((dashixia)(this)).monsterSpeed_x)) * UnityEngine.Time.deltaTime;
		float _local_y = ((float)( ((dashixia)(this)).monsterSpeed_y)) * UnityEngine.Time.deltaTime;
		
		if( ((dashixia)(this)).transform.position.y > 28 )
		( (UnityEngine.Component)(this) ).transform.Translate(UnityEngine.Vector3.down * ((float)(10)) * UnityEngine.Time.deltaTime);
		
		if( ((dashixia)(this)).transform.position.y <= 28 )
		{
			// scr marks the drift phase so that rising back to y 30 removes it.
			scr = (true);
			( (UnityEngine.Component)(this) ).transform.Translate(UnityEngine.Vector3.right * _local_x);
			( (UnityEngine.Component)(this) ).transform.Translate(UnityEngine.Vector3.down * _local_y);
		}
		
		// Removed at the bottom edge, y -30.
		if( ((dashixia)(this)).transform.position.y <= -30 )
		{
			UnityEngine.Object.Destroy(((UnityEngine.Object)(( (UnityEngine.Component)(this) ).gameObject)));
		}
		
		if(scr)
		{
			if( ((dashixia)(this)).transform.position.y >= 30 )
			{
				UnityEngine.Object.Destroy(((UnityEngine.Object)(( (UnityEngine.Component)(this) ).gameObject)));
			}
		}
	}
		
	/// <summary>
	/// Player contact costs one hp, and the rock is unharmed.
	/// </summary>
	public virtual void  OnTriggerEnter( UnityEngine.Collider otherObject )
	{	
		if( ((string)(( ((UnityEngine.Component)((UnityEngine.Collider)otherObject)).gameObject.tag ))) == "player" )
		{	
			config.hp = ((int)(( ((int)(config.hp)) - 1 )));
		}
	}
}
