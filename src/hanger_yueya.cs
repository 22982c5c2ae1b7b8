/*
 * Same falling pickup as hanger_shuangpai, except that touching the player records hanger type 1
 * in config.hanger before the pickup and the player object are destroyed.
 */
using UnityEngine;

public class hanger_yueya : MonoBehaviour
{
    public int monsterSpeed = 35;
    public bool reast = true;
    public Transform player_hanger;
    public int screen;
    
    public int dis;
     
    
    /// <summary>
    /// Static: shared by every hanger_yueya, so changing it anywhere changes the entry speed of all
    /// of them.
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
    
    if (transform.position.y <=dis){
        	
	Destroy(this.gameObject);
	
	
}

    }
     
      void OnTriggerEnter(Collider otherObject)
    {
    
    
    
if(otherObject.gameObject.tag == "player" ){
    
     config.supermode = true;


     	Instantiate(player_hanger, transform.position,transform.rotation);
     	
     	 config.hanger = 1;
     	
    Destroy(this.gameObject);
    
     Destroy(otherObject.gameObject);
    
			
	
}

    
    }
    

}
