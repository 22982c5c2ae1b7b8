using UnityEngine;

/// <summary>
/// Centre piece that sinks to y 0 and spins at a rate picked by the static phase that boss32 writes.
/// </summary>
[System.Serializable()]
public class boss32center : MonoBehaviour
{
	/// <summary>
	/// Shared by every instance; config resets it to 0 on continue.
	/// </summary>
	public static int phase;
	
	static boss32center()
	{
		phase = 0;
	}
	
	public virtual void  Update()
	{
		// Moves down 10 units per second until y is no longer positive; below that it stays put.
		if( transform.position.y > 0 )
		transform.Translate(Vector3.down * 10 * Time.deltaTime);
		
		if( transform.position.y <= 0 )
		transform.Translate(Vector3.down * 0 * Time.deltaTime);
		
		// Spin about z: 30 degrees per second for phase 1, -30 for 2, 45 for 3; 0 means no spin.
		if( boss32center.phase == 1 )
		transform.Rotate(0,(0 * Time.deltaTime),(30 * Time.deltaTime));
		if( boss32center.phase == 2 )
		transform.Rotate(0,(0 * Time.deltaTime),(-30 * Time.deltaTime));
		if( boss32center.phase == 3 )
		transform.Rotate(0,(0 * Time.deltaTime),(45 * Time.deltaTime));
	}
}
