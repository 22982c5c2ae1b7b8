/*
 * Boss part whose hp sets the static boss32center.phase, which picks the centre piece's spin. At
 * 30 hp or under it also tints itself red and sets ptshitou.bullettrue. Below 0 it spawns baozha,
 * adds one to stageconfig.boss32, sets zacenai.des and destroys itself. From y 18 down it sets
 * ptS.bullettrue. A bullet hit takes 1 hp, a bullet2 hit takes 5, and player contact takes one
 * from config.hp.
 */
using UnityEngine;

[System.Serializable()]
public class boss32 : MonoBehaviour 
{
	public Rigidbody bullet;
	public int hp;
	public Rigidbody baozha;
	public Transform boss;
	public int fireRate;
	private float nextFire;
	
	
	public boss32()
	{
		fireRate = 1;
	}
	
	public virtual void  Update()
	{
		// Bands: 61 to 100 sets phase 1, 31 to 60 sets 2, 30 and under sets 3; hp above 100 leaves
		// the phase unchanged.
		if( hp <= 100 && hp > 60 )
		boss32center.phase = 1;
		
		if( hp <= 60 && hp > 30 )
		boss32center.phase = 2;
		
		if( hp <= 30 )
		{
			boss32center.phase = 3;
			
			Color color = gameObject.renderer.material.color;
			color.g = 0;
			gameObject.renderer.material.color = color;
			
			Color color2 = gameObject.renderer.material.color;
			color2.b = 0;
			gameObject.renderer.material.color = color2;
			
			ptshitou.bullettrue = true;
		}
		
		// This runs after the phase bands, so a dying boss writes phase 3 in its last frame.
		if( hp < 0 )
		{
			Instantiate(baozha, transform.position, transform.rotation);
			stageconfig.boss32 = stageconfig.boss32 + 1;
			zacenai.des = true;
			Destroy(gameObject);
		}
		
		if( transform.position.y <= 18 )
		{
			ptS.bullettrue = true;
		}
		
		if( Time.time > nextFire )
		{
			nextFire = Time.time + fireRate;
		}
	}
	
	public virtual void  OnTriggerEnter( Collider otherObject )
	{
		if( otherObject.gameObject.tag == "player" )
		{	
			config.hp = config.hp - 1;
		}
		
		if( otherObject.gameObject.tag == "bullet" )
		{	
			hp = hp - 1;
		}
		
		if( otherObject.gameObject.tag == "bullet2" )
		{	
			hp = hp - 5;
		}
	}
}
