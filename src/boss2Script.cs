/// <summary>
/// Descends until y reaches 15, then bounces sideways and vertically between walls; recolours and
/// arms a turret below 30 hp, and explodes once hp drops below zero.
/// </summary>
[System.Serializable()]
public class boss2Script : UnityEngine.MonoBehaviour
{
	public int monsterSpeed;
	public int hp;
	public float monsterSpeed_x;
	public float monsterSpeed_y;
	public UnityEngine.Rigidbody baozha;
	public UnityEngine.AudioClip music2;

	public virtual void  Update()
	{
		// Descent speed; it is zeroed once the boss reaches y 15, so the downward translate stops
		// contributing from then on.
		float _local_y = ((float)monsterSpeed) * UnityEngine.Time.deltaTime;
		( (UnityEngine.Component)(this) ).transform.Translate(UnityEngine.Vector3.down * _local_y);
		float _local_x = ((float)monsterSpeed_x) * UnityEngine.Time.deltaTime;
		float _local_x_2 = ((float)monsterSpeed_y) * UnityEngine.Time.deltaTime;
		
		// From y 15 down, movement switches to the bounce speeds, which OnTriggerEnter reverses on
		// wall contact.
		if( ((boss2Script)(this)).transform.position.y <= 15 )
		{
			monsterSpeed = ((int)(0));
			( (UnityEngine.Component)(this) ).transform.Translate(UnityEngine.Vector3.right * _local_x);
			( (UnityEngine.Component)(this) ).transform.Translate(UnityEngine.Vector3.down * _local_x_2);
		}
		
		// Death needs hp strictly below zero, so exactly 0 hp still lives; the counter is bumped
		// on every frame until Destroy takes effect at frame end.
		if( ((boss2Script)(this)).hp < 0 )
		{
			UnityEngine.Object.Instantiate(((UnityEngine.Object)(this.baozha)), ( ((boss2Script)(this)).transform.position), ( ((boss2Script)(this)).transform.rotation));
			stageconfig.boss22 = stageconfig.boss22 + 1;
			UnityEngine.Object.Destroy(((UnityEngine.Object)(( (UnityEngine.Component)(this) ).gameObject)));
		}
		
		
		// Zeroing green then blue leaves only the red channel, tinting the boss red; this reruns
		// every frame while hp stays under 30.
		if( ((boss2Script)(this)).hp < 30 )
		{
			int _guaji = ((int)(0));
			var _jiade = ((UnityEngine.Color)(( ((boss2Script)(this)).gameObject.renderer.material.color)));	
			_jiade.g = (  ((float)_guaji) );
			((boss2Script)(this)).gameObject.renderer.material.color = ((UnityEngine.Color)(_jiade));
			
			int _guaji3 = ((int)(0));
			var _jiade2 = ((UnityEngine.Color)(( ((boss2Script)(this)).gameObject.renderer.material.color)));	
			_jiade2.b = (  ((float)_guaji3) );
			((boss2Script)(this)).gameObject.renderer.material.color = ((UnityEngine.Color)(_jiade2));		
			
			// A static flag, so it arms every paotong2b turret at once, not just those on this
			// boss.
			paotong2b.bullettrue = ((bool)(true));
		}
	}
	
	/// <summary>
	/// Each tag is checked separately; the player loses one config.hp per contact, and bullet2
	/// deals five times the damage of bullet.
	/// </summary>
	public virtual void  OnTriggerEnter( UnityEngine.Collider otherObject )
	{	
		if( ((string)(( ((UnityEngine.Component)((UnityEngine.Collider)otherObject)).gameObject.tag ))) == "player" )
		{	
			config.hp = ((int)(( ((int)(config.hp)) - 1 )));
		}
		
		if( ((string)(( ((UnityEngine.Component)((UnityEngine.Collider)otherObject)).gameObject.tag ))) == "tanup" )
		{	
			// Flipping the sign reflects the motion exactly, so the bounce keeps full speed.
			monsterSpeed_y = ((float)(monsterSpeed_y * -1));
		}
		
		if( ((string)(( ((UnityEngine.Component)((UnityEngine.Collider)otherObject)).gameObject.tag ))) == "tanleft" )
		{	
			monsterSpeed_x = ((float)(monsterSpeed_x * -1));
		}
		
		if( ((string)(( ((UnityEngine.Component)((UnityEngine.Collider)otherObject)).gameObject.tag ))) == "bullet" )
		{	
			hp = ((int)(( ((int)(hp)) -1 )));
		}
		
		if( ((string)(( ((UnityEngine.Component)((UnityEngine.Collider)otherObject)).gameObject.tag ))) == "bullet2" )
		{	
			hp = ((int)(( ((int)(hp)) - 5 )));
		}
	}
}
