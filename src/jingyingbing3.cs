/*
 * Elite enemy that descends, slows to 4 at y 15 and turns on the shared paotongzhixian3 gun there.
 * It explodes when hp goes below 0 and is removed below y -20 without touching the stage counters.
 */
using UnityEngine;

public class jingyingbing3 : MonoBehaviour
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
       // The first Update sets hp to 15, so death takes 16 bullet hits or 4 bullet2 hits.
       if(reast == true){
    
    hp = 15;
    
    reast = false;
    
    				}
    
    
    float amtToMove_X = monsterSpeed * Time.deltaTime;
    
    
    transform.Translate(Vector3.down * amtToMove_X);
    
    if(hp < 0 ){
    	 
    	 Instantiate(baozha, transform.position,transform.rotation);
    	 
    	 Destroy(this.gameObject);
    }
    
    // Both are set again every frame while it stays below 15.
    if (transform.position.y <= 15){
    
    	monsterSpeed = 4;
    	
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

    }
    
}
