/*
 * Elite enemy that descends at monsterSpeed and stops at y 15, where it turns on j2paotong's
 * shared firing flag and keeps drifting toward playerScript.x. It explodes when hp drops below 0
 * and is removed below y -20.
 */
using UnityEngine;
using System.Collections;

public class jingyingbing2 : MonoBehaviour
{
    public int monsterSpeed = 10;
    
    public Rigidbody bullet;
    public int hp;
 
    public Rigidbody baozha;
	
	 public int fireRate = 1;     // 射击的间隔时间
     private float nextFire ;   

        void Update()
    {
    
    
    
    float amtToMove_X = monsterSpeed * Time.deltaTime;
    
    
    
    
    transform.Translate(Vector3.down * amtToMove_X);
    
    
    if(hp <0 ){
    	 
    	 
    	 Instantiate(baozha, transform.position,transform.rotation);
    	 
    	 
    	 
    	 Destroy(this.gameObject);
    }
      
      // This branch runs every frame once the enemy has stopped, so a new xianlu starts each
      // frame.
      if(transform.position.y <=15){
      	  
      	  monsterSpeed = 0;
      	  
      	  j2paotong.bullettrue = true;
      	  
      	  
      	  StartCoroutine(  xianlu () );
      	  
      	  
      }
      
      
      	if (Time.time > nextFire ){
			nextFire = Time.time + fireRate;
		
		
		
	}
    
    
    if(transform.position.y <= -20 ){
	 	 
	 	 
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
    
    	// bullet2 hits deal 3 here, against 5 on jingyingbing1boss and jingyingbing2boss.
    	hp = hp - 3;
			
	
}

    
    }
      /// <summary>
      /// Each run sizes a 13 units-per-second step by the frame it started in (about 0.22 units at
      /// 60 fps) and applies it 0.2 s later toward the player's x. Overlapping runs add up to a
      /// steady chase.
      /// </summary>
      IEnumerator  xianlu  () {
	 
	 	float amtToMove_X = 13 * Time.deltaTime;
      
      
      if(transform.position.x > playerScript.x){
          
          yield return new WaitForSeconds(0.2f);
      	
      	transform.Translate(Vector3.left * amtToMove_X);
      	
      	}
      	
      	if(transform.position.x < playerScript.x){
          	
          	 yield return new WaitForSeconds(0.2f);
          	
          	transform.Translate(Vector3.right * amtToMove_X);
          	
          }
      	
      	
     }

}
