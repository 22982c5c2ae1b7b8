/// <summary>
/// Boss whose hp band drives the spin of boss32center and arms turrets as it weakens.
/// </summary>
[System.Serializable()]
public class boss32 : UnityEngine.MonoBehaviour 
{
	public UnityEngine.Rigidbody bullet;
	public int hp;
	public UnityEngine.Rigidbody baozha;
	public UnityEngine.Transform boss;
	public int fireRate;
	private float nextFire;
	
	
	public boss32()
	{
		fireRate = ((int)(1));
	}
	
	public virtual void  Update()
	{
		// Bands: 61 to 100 sets num 1, 31 to 60 sets 2, 30 and under sets 3; hp above 100 leaves
		// num unchanged.
		if( ((boss32)(this)).hp <= 100 && ((boss32)(this)).hp > 60 )
		boss32center.num = ((int)(1));
		
		if( ((boss32)(this)).hp <= 60 && ((boss32)(this)).hp > 30 )
		boss32center.num = ((int)(2));
		
		// Below 31 hp the boss is tinted red and the static rock-turret flag is set for all
		// instances.
		if( ((boss32)(this)).hp <= 30 )
		{
			boss32center.num = ((int)(3));
			
			int _guaji = ((int)(0));
			var _jiade = ( ((boss32)(this)).gameObject.renderer.material.color);	
			_jiade.g = (  ((float)_guaji) );
			((boss32)(this)).gameObject.renderer.material.color = _jiade;
			
			int _guaji3 = ((int)(0));
			var _jiade2 = (( ((boss32)(this)).gameObject.renderer.material.color));	
			_jiade2.b = (  ((float)_guaji3) );
			((boss32)(this)).gameObject.renderer.material.color = _jiade2;
			
			ptshitou.bullettrue = (true);
		}
		
		// Besides the boss counter, zacenai.des is raised so other objects can react to the death.
		if( ((boss32)(this)).hp < 0 )
		{
			UnityEngine.Object.Instantiate(((UnityEngine.Object)(this.baozha)), ( ((boss32)(this)).transform.position), ( ((boss32)(this)).transform.rotation));
			stageconfig.boss32 = stageconfig.boss32 + 1;
			zacenai.des = (true);
			UnityEngine.Object.Destroy(((UnityEngine.Object)(( (UnityEngine.Component)(this) ).gameObject)));
		}
		
		if( ((boss32)(this)).transform.position.y <= 18 )
		{
			ptS.bullettrue = (true);
		}
		
		// nextFire is advanced on fireRate seconds but nothing is spawned here.
		if( UnityEngine.Time.time > nextFire )
		{
			nextFire = UnityEngine.Time.time + fireRate;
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
			((boss32)(this)).hp = ((int)(( ((int)(((boss32)(this)).hp)) - 1 )));
		}
		
		if( ((string)(( ((UnityEngine.Component)((UnityEngine.Collider)otherObject)).gameObject.tag ))) == "bullet2" )
		{	
			((boss32)(this)).hp = ((int)(( ((int)(((boss32)(this)).hp)) - 5 )));
		}
	}
}
