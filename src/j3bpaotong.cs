/*
 * Fires bullet every fireRate seconds while the static bullettrue flag is set and y is at most
 * 17.7. It spins faster the lower it sits, so new clones leave at changing angles; touching the
 * player costs one hp.
 */
using UnityEngine;

public class j3bpaotong : MonoBehaviour {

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
            
        }
        
        
        
        // Spin rates by band are 30°/s for y in (9, 17], 50°/s in (4, 8] and 70°/s at 3 or below;
        // between those bands it keeps its angle.
        if (transform.position.y <= 17 && transform.position.y >9) {
            transform.Rotate(0,0,30 * Time.deltaTime);
            
            
        }
        
         if (transform.position.y <= 8 && transform.position.y >4) {
            transform.Rotate(0,0,50 * Time.deltaTime);
            
            
        }
        
         if (transform.position.y <= 3 ) {
            transform.Rotate(0,0,70 * Time.deltaTime);
            
            
        }

        


    }


    
       void OnTriggerEnter(Collider otherObject)
    {
    
    
    
if(otherObject.gameObject.tag == "player" ){
    
    config.hp = config.hp - 1;
			
	
}

    
    }
}
