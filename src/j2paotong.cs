/*
 * Fires bullet in bursts while the static bullettrue flag is set and y is at most 17.7; touching
 * the player costs one hp.
 */
using UnityEngine;

public class j2paotong : MonoBehaviour {

    public int monsterSpeed;
    public Rigidbody bullet;
    public static bool bullettrue;
    public int num = 0;
    public float fireRate = 0.2f;
     private float nextFire = 0;
    
   



    void Update()
    {

        if (transform.position.y <= 17.7f && Time.time > nextFire && bullettrue==true)
        {
            nextFire = Time.time + fireRate;

            Rigidbody clone = Instantiate(bullet, transform.position, transform.rotation) as Rigidbody;
            num++;

        }
        
        // The result is three shots 0.2 s apart, then a 1 s pause. The second shot's nextFire was
        // set before fireRate became 1, so the third still comes 0.2 s later.
        if(num == 2){
        	
       fireRate = 1;	
        	
        }
        
        
        if(num == 3){
        	
        	
        fireRate = 0.2f;
        	
        	num = 0;
        	
        }
        
        

        


    }


    
       void OnTriggerEnter(Collider otherObject)
    {
    
    
    
if(otherObject.gameObject.tag == "player" ){
    
    config.hp = config.hp - 1;
			
	
}

    
    }
}
