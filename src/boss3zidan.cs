/*
 * Boss shell that falls at 10 units per second until y 20, then moves by monsterSpeed_x and
 * monsterSpeed_y and sets scr. Triggers tagged tanup, tanleft or shitou reverse one speed
 * component and keep 99 percent of it. A dashixia trigger spawns baozha and destroys the shell.
 * Leaving the box x ±30, y -20 to 30 also destroys it.
 */
using UnityEngine;

[System.Serializable()]
public class boss3zidan : MonoBehaviour 
{
	public float monsterSpeed_x;
	public float monsterSpeed_y;
 	public Rigidbody baozha;
	public bool scr;
	
	public virtual void  Update()
	{
		float moveX = monsterSpeed_x * Time.deltaTime;
		float moveY = monsterSpeed_y * Time.deltaTime;
		
		if( transform.position.y > 20 )
		transform.Translate(Vector3.down * 10 * Time.deltaTime);
		
		if( transform.position.y <= 20 )
		{
			scr = true;
			transform.Translate(Vector3.right * moveX);
			transform.Translate(Vector3.down * moveY);
		}
		
		if( transform.position.y <= -20 )
		{
			Destroy(gameObject);
		}
		
		if( transform.position.y >= 30 )
		{
			Destroy(gameObject);
		}		
		
		if( transform.position.x >= 30 )
		{
			Destroy(gameObject);
		}	
		
		if( transform.position.x <= -30 )
		{
			Destroy(gameObject);
		}			
		
		// scr is set only after the shell reaches y 20, so it may spawn between 21 and 30 and
		// fall; only climbing back to 21 afterwards destroys it.
		if(scr)
		{
			if( transform.position.y >= 21 )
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
		
		if( otherObject.gameObject.tag == "tanup" )
		{	
			// Example: a speed of -10 becomes 9.9, so each bounce loses a little speed.
			monsterSpeed_y = monsterSpeed_y * -0.99f;
		}
		
		if( otherObject.gameObject.tag == "tanleft" )
		{	
			monsterSpeed_x = monsterSpeed_x * -0.99f;
		}
		
		if( otherObject.gameObject.tag == "shitou" )
		{	
			monsterSpeed_x = monsterSpeed_x * -0.99f;
		}
		
		if( otherObject.gameObject.tag == "dashixia" )
		{	
			Instantiate(baozha, transform.position, transform.rotation);
			Destroy(gameObject);
		}
	}
}
