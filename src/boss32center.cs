/// <summary>
/// Centre piece that sinks to y 0 and spins at a rate picked by the static num that boss32 writes.
/// </summary>
[System.Serializable()]
public class boss32center : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// Shared by every instance; config resets it to 0 on continue.
	/// </summary>
	public static int num;
	
	static boss32center()
	{
		num = ((int)(0));
	}
	
	public virtual void  Update()
	{
		// Moves down 10 units per second until y is no longer positive; below that it stays put.
		if( ((boss32center)(this)).transform.position.y > 0 )
		( (UnityEngine.Component)(this) ).transform.Translate(UnityEngine.Vector3.down * ((float)(10)) * UnityEngine.Time.deltaTime);
		
		if( ((boss32center)(this)).transform.position.y <= 0 )
		( (UnityEngine.Component)(this) ).transform.Translate(UnityEngine.Vector3.down * ((float)(0)) * UnityEngine.Time.deltaTime);
		
		// Spin about z: 30 degrees per second for num 1, -30 for 2, 45 for 3; 0 means no spin.
		if( boss32center.num == 1 )
		( (UnityEngine.Component)(this) ).transform.Rotate(((float)(0)),(((float)(0)) * UnityEngine.Time.deltaTime),(((float)(30)) * UnityEngine.Time.deltaTime));
		if( boss32center.num == 2 )
		( (UnityEngine.Component)(this) ).transform.Rotate(((float)(0)),(((float)(0)) * UnityEngine.Time.deltaTime),(((float)(-30)) * UnityEngine.Time.deltaTime));
		if( boss32center.num == 3 )
		( (UnityEngine.Component)(this) ).transform.Rotate(((float)(0)),(((float)(0)) * UnityEngine.Time.deltaTime),(((float)(45)) * UnityEngine.Time.deltaTime));
	}
}
