/*
 * Variant of jingyingbing3 that enters at 10 units per second above y 15 and moves at monsterSpeed
 * below it, turning on the shared paotongzhixian3 gun there. A tanup contact destroys it at once,
 * whatever its hp.
 */
using UnityEngine;

public class jingyingbing32 : MonoBehaviour
{
    public int monsterSpeed;
    public Rigidbody bullet;
    public int hp;
    public bool reast = true;
    public Rigidbody baozha;
	
	 public float fireRate = 0.3f;     // 射击的间隔时间
     private float nextFire;   

     void Update()
    {
       // hp is forced to 15 on the first Update, so it dies after 16 bullet hits or 4 bullet2
       // hits.
       if(reast == true){
    
    hp = 15;
    
    reast = false;
    
    				}
    
    
    float amtToMove_X = monsterSpeed * Time.deltaTime;
    
    
    if(hp < 0 ){
    	 
    	 Instantiate(baozha, transform.position,transform.rotation);
    	 
    	 Destroy(this.gameObject);
    }
    
    // Both checks run in one frame, so the frame that crosses 15 moves by both speeds.
    if (transform.position.y > 15){
    
    	transform.Translate(Vector3.down * 10 * Time.deltaTime);
    	
    }
    
    if (transform.position.y <= 15){
    
    	transform.Translate(Vector3.down * amtToMove_X);
    	
    	paotongzhixian3.bullettrue = true;
    	
    }
    
    if (transform.position.y <= -20){
    
	 	 Destroy(this.gameObject);
    }
    
    }


      void OnTriggerEnter(Collider otherObject)
    {
    
    
    if(otherObject.gameObject.tag == "player" ){
    
    config.hp = config.hp - 1;
			
}

if(otherObject.gameObject.tag == "bullet" ){
    
    hp = hp - 1;
			
}
    
 if(otherObject.gameObject.tag == "bullet2" ){
    
    hp = hp - 5;
			
}

if(otherObject.gameObject.tag == "tanup" ){
    
    Instantiate(baozha, transform.position,transform.rotation);
    
    Destroy(this.gameObject);
			
}

    }
    
}
