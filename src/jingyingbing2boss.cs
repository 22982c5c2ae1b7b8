/*
 * Boss version of jingyingbing2. At y 15 it halts itself, the shared zhangai speed and target's
 * bankScript speed, turns on j2bpaotong's burst gun and chases the active player's x. Killing it
 * or letting it pass y -20 adds one to stageconfig.boss2.
 */
using UnityEngine;
using System.Collections;

public class jingyingbing2boss : MonoBehaviour
{
    public int monsterSpeed = 10;
    
    public Rigidbody bullet;
    public int hp;
    public Rigidbody baozha;
	public Transform target;
	public int fireRate = 1;     // 射击的间隔时间
     private float nextFire ;   

     void Update()
    {
    
    
    
    float amtToMove_X = monsterSpeed * Time.deltaTime;
    
    
    
    
    transform.Translate(Vector3.down * amtToMove_X);
    
    
    // Death needs hp below 0; there is no reast reset, so the inspector value is used as is.
    if(hp <0 ){
    	 
    	 
    	 Instantiate(baozha, transform.position,transform.rotation);
    	 
    	 		stageconfig.boss2 = stageconfig.boss2 +1;	
    	 
    	 Destroy(this.gameObject);
    }
      
      if(transform.position.y <=15){
      	  
      	  
      	  
      	  zhangai.monsterSpeed = 0;
      	  
      	  // target must carry a bankScript; the lookup repeats every frame while the boss is
      	  // stopped.
      	  bankScript monster_script = (bankScript)target.GetComponent(typeof(bankScript));
   
   
    monster_script.monsterSpeed =0;
    
      	  
      	
      	monsterSpeed = 0;
      	  
      	  j2bpaotong.bullettrue = true;
      	  
      	  
      	  // Started anew each frame here; each run moves one 13*deltaTime step 0.2 s later, so
      	  // overlapping runs form a steady chase.
      	  StartCoroutine(  xianlu () );
      	  
      	  
      }
   if (Time.time > nextFire ){
			nextFire = Time.time + fireRate;
		
	}
      	
      	
      	
    
    
    if(transform.position.y <= -20 ){
    	 
    	 	stageconfig.boss2 = stageconfig.boss2 +1;	
	 	 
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
    
    
     IEnumerator  xianlu  () {
	 
	 	float amtToMove_X = 13 * Time.deltaTime;
      
      // config.hanger picks the target: 0 tracks playerScript, while 1 or 2, set by the hanger
      // pickups, tracks playerScript_two; a negative value moves nothing.
      if(config.hanger == 0){
      
      if(transform.position.x > playerScript.x){
          
          yield return new WaitForSeconds(0.2f);
      	
      	transform.Translate(Vector3.left * amtToMove_X);
      	
      	}
      	
      	if(transform.position.x < playerScript.x){
          	
          	 yield return new WaitForSeconds(0.2f);
          	
          	transform.Translate(Vector3.right * amtToMove_X);
          	
          }
      	
      }else if( config.hanger > 0 ){
    	    
    	    
    	    if(transform.position.x > playerScript_two.x){
          
          yield return new WaitForSeconds(0.2f);
      	
      	transform.Translate(Vector3.left * amtToMove_X);
      	
      	}
      	
      	if(transform.position.x < playerScript_two.x){
          	
          	 yield return new WaitForSeconds(0.2f);
          	
          	transform.Translate(Vector3.right * amtToMove_X);
          	
          }
    	    
    	    
    	}
    	
     }

}
