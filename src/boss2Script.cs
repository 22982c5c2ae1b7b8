/*
 * Boss that descends at monsterSpeed until y 15, then stops descending and drifts by
 * monsterSpeed_x and monsterSpeed_y, whose signs flip on tanup and tanleft triggers. A bullet hit
 * takes 1 hp, a bullet2 hit takes 5, and player contact takes one from config.hp. Under 30 hp it
 * tints its material red and sets paotong2b.bullettrue. Below 0 hp it spawns baozha, adds one to
 * stageconfig.boss22 and destroys itself.
 */
using UnityEngine;

[System.Serializable()]
public class boss2Script : MonoBehaviour
{
	public int monsterSpeed;
	public int hp;
	public float monsterSpeed_x;
	public float monsterSpeed_y;
	public Rigidbody baozha;
	public AudioClip music2;

	public virtual void  Update()
	{
		float descent = monsterSpeed * Time.deltaTime;
		transform.Translate(Vector3.down * descent);
		float moveX = monsterSpeed_x * Time.deltaTime;
		float moveY = monsterSpeed_y * Time.deltaTime;
		
		if( transform.position.y <= 15 )
		{
			monsterSpeed = 0;
			transform.Translate(Vector3.right * moveX);
			transform.Translate(Vector3.down * moveY);
		}
		
		// An hp of exactly 0 keeps it alive; one more hit is needed to go below 0.
		if( hp < 0 )
		{
			Instantiate(baozha, transform.position, transform.rotation);
			stageconfig.boss22 = stageconfig.boss22 + 1;
			Destroy(gameObject);
		}
		
		
		if( hp < 30 )
		{
			Color color = gameObject.renderer.material.color;
			color.g = 0;
			gameObject.renderer.material.color = color;
			
			Color color2 = gameObject.renderer.material.color;
			color2.b = 0;
			gameObject.renderer.material.color = color2;
			
			paotong2b.bullettrue = true;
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
			monsterSpeed_y = monsterSpeed_y * -1;
		}
		
		if( otherObject.gameObject.tag == "tanleft" )
		{	
			monsterSpeed_x = monsterSpeed_x * -1;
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
