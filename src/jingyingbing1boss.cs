/*
 * Elite boss that descends, slows to 1 at y 15, and adds itself to stageconfig.boss11 when killed
 * or when it leaves below y -20; zuanyun turns on the paotongzhixian gun.
 */
using UnityEngine;

public class jingyingbing1boss : MonoBehaviour
{
    public int monsterSpeed;
    public bool reast = true;
    public Rigidbody bullet;
    public int hp ;
    public Rigidbody baozha;
	 public bool zuanyun;
	
	 public float fireRate = 0.3f;     // 射击的间隔时间
     private float nextFire;   

     void Update()
    {
       // reast makes the first Update set hp to 30, overriding any value set in the inspector.
       if(reast == true){
    
    hp = 30;
    
    reast = false;
    
    				}
        
    
    
    float amtToMove_X = monsterSpeed * Time.deltaTime;
    
    
    
    
    transform.Translate(Vector3.down * amtToMove_X);
    
    // Death needs hp below 0: that takes 31 bullet hits or 7 bullet2 hits, since 6 leave hp at 0.
    if(hp < 0 ){
    	 
    	 
    	 Instantiate(baozha, transform.position,transform.rotation);
    	 
    	 	stageconfig.boss11 = stageconfig.boss11 + 1;
    	 
    	 
    	 Destroy(this.gameObject);
    }
    
    if (transform.position.y <= 15){
    
    	monsterSpeed = 1;
    	
    	
    	
    }
    
    if(zuanyun == true ){
    
    
    paotongzhixian.bullettrue = true;
    
    
    }
    
    

if (transform.position.y <= -20){

	 			stageconfig.boss11 = stageconfig.boss11 +1;
	 	 
	 	 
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
