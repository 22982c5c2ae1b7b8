/*
 * Moves a hanger pickup down, fast above y screen and at monsterSpeed below, and removes it at y
 * dis; on touching the player it spawns player_hanger at its own position and destroys itself and
 * the player object.
 */
using UnityEngine;

public class hanger : MonoBehaviour
{
    public int monsterSpeed = 35;
    public bool reast = true;
    public Transform player_hanger;
    public int screen ;
    public int dis;
    
    
    /// <summary>
    /// Static, so this entry speed is shared by every hanger instance.
    /// </summary>
    public static int outSpeed = 10;

     void Update()
    {

    float amtToMove_X = monsterSpeed * Time.deltaTime;
    
    
 
    
if (transform.position.y>screen ){
transform.Translate(Vector3.down * outSpeed * Time.deltaTime );
	
	
}




    if (transform.position.y<=screen){
        	
	
	transform.Translate(Vector3.down * amtToMove_X);
	
	
}
    
    if (transform.position.y <= dis ){
        	
	Destroy(this.gameObject);
	
	
}
    
    

    }
     
      void OnTriggerEnter(Collider otherObject)
    {
    
    
    
if(otherObject.gameObject.tag == "player" ){
	

    Instantiate(player_hanger, transform.position,transform.rotation);
    
    Destroy(this.gameObject);
    
    Destroy(otherObject.gameObject);
    
			
	
}
    
    }
}
