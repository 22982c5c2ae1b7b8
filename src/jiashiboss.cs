/*
 * Moves an obstacle down at monsterSpeed and, below y 10, slides it sideways at pengSpeed: with
 * left set it moves right, and with right set it moves left. A shitou contact stops the slide, and
 * player contact costs one hp.
 */
using UnityEngine;

public class jiashiboss : MonoBehaviour
{
    public int monsterSpeed = 10;
    public bool peng = false;
    public int pengSpeed = 40;
    
    public bool left = false;
    public bool right = false;
    
    
    


     void Update()
    {

    float amtToMove_X = monsterSpeed * Time.deltaTime;
    
    
 
    
transform.Translate(Vector3.down * amtToMove_X);
	

// Unlike in jiashi2, the trigger height is fixed and does not follow the player.
if(transform.position.y< 10 ){

peng = true;

}


if(peng == true && left == true){

transform.Translate(Vector3.right * pengSpeed * Time.deltaTime);    
    
}

if(peng == true && right == true){

transform.Translate(Vector3.left * pengSpeed * Time.deltaTime);    
    
    
}

// Below y -20 it stops moving and is removed.
if(transform.position.y< -20){

monsterSpeed = 0;
Destroy(gameObject);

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
