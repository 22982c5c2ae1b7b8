/// <summary>
/// Final boss: 1000 hp set on the first frame, spins and arms turrets near y 20, turns red below
/// 200 hp.
/// </summary>
[System.Serializable()]
public class bossfinal : UnityEngine.MonoBehaviour 
{
	public int monsterSpeed;
	public UnityEngine.Rigidbody bullet;
	public int hp;
	public bool reast;
	public UnityEngine.Rigidbody baozha;
	public UnityEngine.Transform target;
	public float fireRate;
	private float nextFire;
	
	/// <summary>
	/// reast makes the first Update set hp to 1000, overriding the inspector value.
	/// </summary>
	public bossfinal() 
	{
		reast = (true);
		fireRate = ((float)(0.3f));
	}
	
	public virtual void  Update()
	{
		if( ((bossfinal)(this)).reast )
		{
			((bossfinal)(this)).hp = ((int)(1000));
			((bossfinal)(this)).reast = (false);
		}
		
		float _local_y = ((float)(((bossfinal)(this)).monsterSpeed)) * UnityEngine.Time.deltaTime;
		
		( (UnityEngine.Component)(this) ).transform.Translate(UnityEngine.Vector3.down * _local_y);
		
		
		// Dies only strictly below zero; the stage counter boss53 is incremented before Destroy.
		if( ((bossfinal)(this)).hp < 0 )
		{
			UnityEngine.Object.Instantiate(((UnityEngine.Object)(((bossfinal)(this)).baozha)), ( ((bossfinal)(this)).transform.position), ( ((bossfinal)(this)).transform.rotation));
			
			stageconfig.boss53 = stageconfig.boss53 + 1;
			
			UnityEngine.Object.Destroy(((UnityEngine.Object)(( (UnityEngine.Component)(this) ).gameObject)));
			
		}
		
		// At y 20 the boss halts target scrolling, arms every bossfpaotong, and spins 10 degrees
		// per second about z; this repeats each frame.
		if( ((bossfinal)(this)).transform.position.y <= 20 )
		{
			bossfpaotong.bullettrue = (true);

			((bankScript)(object)( ((bossfinal)(this)).target).GetComponent(typeof(bankScript))).monsterSpeed = ((int)(0));
			
			( (UnityEngine.Component)(this) ).transform.Rotate(((float)(0)),(((float)(0)) * UnityEngine.Time.deltaTime),(((float)(10)) * UnityEngine.Time.deltaTime));
			
		}
		
		// Below 200 hp, green and blue are zeroed to tint it red, and the static tracking turret
		// flag is set for all instances.
		if( ((bossfinal)(this)).hp < 200 )
		{
			int _guaji = ((int)(0));
			var _jiade = ((UnityEngine.Color)(( ((bossfinal)(this)).gameObject.renderer.material.color)));	
			_jiade.g = (  ((float)_guaji) );
			((bossfinal)(this)).gameObject.renderer.material.color = ((UnityEngine.Color)(_jiade));
			
			int _guaji3 = ((int)(0));
			var _jiade2 = ((UnityEngine.Color)(( ((bossfinal)(this)).gameObject.renderer.material.color)));	
			_jiade2.b = (  ((float)_guaji3) );
			((bossfinal)(this)).gameObject.renderer.material.color = ((UnityEngine.Color)(_jiade2));		
			
			bossfpaotonggenzong2.bullettrue = ((bool)true);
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
			((bossfinal)(this)).hp = ((int)(( ((int)(((bossfinal)(this)).hp)) - 1 )));
		}
		
		if( ((string)(( ((UnityEngine.Component)((UnityEngine.Collider)otherObject)).gameObject.tag ))) == "bullet2" )
		{	
			((bossfinal)(this)).hp = ((int)(( ((int)(((bossfinal)(this)).hp)) - 5 )));
		}
	}
}
