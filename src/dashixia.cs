/*
 * Falling object that drops at 10 units per second above y 28, then moves by monsterSpeed_x and
 * monsterSpeed_y and sets scr. Player contact takes one from config.hp.
 */
using UnityEngine;

[System.Serializable()]
public class dashixia : MonoBehaviour 
{
	public float monsterSpeed_x;
	public float monsterSpeed_y;
	public bool scr;
	
	public virtual void  Update()
	{
		float moveX = monsterSpeed_x * Time.deltaTime;
		float moveY = monsterSpeed_y * Time.deltaTime;
		
		if( transform.position.y > 28 )
		transform.Translate(Vector3.down * 10 * Time.deltaTime);
		
		if( transform.position.y <= 28 )
		{
			scr = true;
			transform.Translate(Vector3.right * moveX);
			transform.Translate(Vector3.down * moveY);
		}
		
		if( transform.position.y <= -30 )
		{
			Destroy(gameObject);
		}
		
		// scr is set only below y 28, so rising back to 30 afterwards destroys it, while spawning
		// above 30 does not.
		if(scr)
		{
			if( transform.position.y >= 30 )
			{
				Destroy(gameObject);
			}
		}
	}
		
	public virtual void  OnTriggerEnter( Collider otherObject )
	{	
		if( otherObject.gameObject.tag == "player" )
		{	
			config.hp = config.hp - 1;
		}
	}
}
