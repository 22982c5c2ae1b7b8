/*
 * Moves an obstacle down and, once it is within 10 units above either player, slides it sideways
 * at pengSpeed until a shitou contact stops the slide. Player contact costs one hp, and it is
 * removed below y -30 or beyond x ±100.
 */
using UnityEngine;

public class jiashi2 : MonoBehaviour
{
    /// <summary>
    /// Static and shared by all instances; jiasu overwrites it with its bspeed.
    /// </summary>
    public static int monsterSpeed = 5;
    public bool peng = false;
    public int pengSpeed = 40;
    
    public bool left = false;
    public bool right = false;
    
    
    


     void Update()
    {

    float amtToMove_X = monsterSpeed * Time.deltaTime;
    
    
 
    
if (transform.position.y>25 ){
transform.Translate(Vector3.down * 10 * Time.deltaTime);
	
	
}

else{
transform.Translate(Vector3.down * amtToMove_X);

}

// peng is never cleared, so the slide goes on after the player moves away; for example, with the
// player at y 0 it starts below y 10.
if(transform.position.y   < playerScript.y +10 ||transform.position.y    < playerScript_two.y +10){

peng = true;

}


if(peng == true && left == true){

transform.Translate(Vector3.right * pengSpeed * Time.deltaTime);    
    
}

if(peng == true && right == true){

transform.Translate(Vector3.left * pengSpeed * Time.deltaTime);    
    
    
}

if(transform.position.y  < -30 ){

	Destroy(this.gameObject);
}

if(transform.position.x  < -100 ){

	Destroy(this.gameObject);
}


if(transform.position.x  >  100 ){

	Destroy(this.gameObject);
}





	
    }
    
    
      void OnTriggerEnter(Collider otherObject)
    {
    
    
    
if(otherObject.gameObject.tag == "player" ){
    
    config.hp = config.hp - 1;
			
	
}

if(otherObject.gameObject.tag == "shitou" ){
    
    
    pengSpeed = 0;
			
	
}

    
    }

}
