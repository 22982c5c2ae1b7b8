/*
 * Same falling pickup as hanger, but touching the player turns on config.supermode, records hanger
 * type 2, and replaces the player with player_hanger at this position.
 */
using UnityEngine;

public class hanger_shuangpai : MonoBehaviour
{
    public int monsterSpeed = 35;
    public bool reast = true;
    public Transform player_hanger;
    public int screen;
    public int dis;
     
    
    
    public static int outSpeed = 10;

     void Update()
    {

    float amtToMove_X = monsterSpeed * Time.deltaTime;
    
    
 
    
// Both position checks run in one frame, so the frame that crosses screen moves by both speeds.
if (transform.position.y>screen ){
transform.Translate(Vector3.down * outSpeed * Time.deltaTime );
	
	
}




    if (transform.position.y<=screen){
        	
	
	transform.Translate(Vector3.down * amtToMove_X);
	
	
}
    
    if (transform.position.y <=dis  ){
        	
	Destroy(this.gameObject);
	
	
}
    

    }
     
      void OnTriggerEnter(Collider otherObject)
    {
    
    
    
if(otherObject.gameObject.tag == "player" ){
    
config.supermode = true;

    // config.hanger above 0 makes jingyingbing2boss track playerScript_two instead of
    // playerScript.
    config.hanger = 2;

    Destroy(otherObject.gameObject);
    
     Instantiate(player_hanger, transform.position,transform.rotation);
    
    Destroy(this.gameObject);
    
			
	
}

    
    }
    
   
    

}
