/*
 * Moves a projectile in a straight line toward where playerScript.x/y was on its first Update,
 * measured from its own position plus 3 on both axes. The direction is captured once into
 * deltax/deltay, turned into an angle every frame and stepped at bulletSpeed units per second.
 * Leaving the ±30 by ±20 area destroys it. A "player"-tagged trigger contact also destroys it and
 * decrements config.hp.
 */
using UnityEngine;


public class mbScriptdemo3 : MonoBehaviour
{

    public static float x; 
    public static float y;
    public double deltax;
    public double deltay;
    public int check;

    
    public static int bulletSpeed = 20;
    

     void Update() {
    x = transform.position.x +3;
        y = transform.position.y +3;
        // check works as a one-shot latch: the offset is taken on the first frame only, so later
        // movement of the target does not steer the shot.
        if(check == 0)
        {
            deltax = playerScript.x - x;
                deltay = playerScript.y - y;
            check = 1;
        }


            // A zero component is replaced by ±0.0000001, chosen by comparing positions, so a
            // quadrant branch is always picked and deltay/deltax never divides by zero.
            if(deltax == 0)
                if(playerScript.y < y)
                    deltax = -0.0000001F ;
                else
                    deltax= 0.0000001F ;
            if(deltay == 0)
                if(playerScript.x < x)
                    deltay = -0.0000001F ;
                else
                    deltay = 0.0000001F ;

            float angle=0; 
            // Example: deltax = 4 and deltay = -4 fall to the last branch, giving 2π − atan(1) =
            // 7π/4, which points down-right.
            if(deltax>0 && deltay>0){
            angle=Mathf.Atan(Mathf.Abs((float)(deltay/deltax))); 

            }else if(deltax<0 && deltay<0){
            angle=Mathf.PI+ Mathf.Atan(Mathf.Abs((float)(deltay/deltax))); 
            }else if(deltax<0 && deltay>0){
            angle=(Mathf.PI- Mathf.Atan(Mathf.Abs((float)(deltay/deltax))));  
            }else{
            angle=(2*Mathf.PI)- Mathf.Atan(Mathf.Abs((float)(deltay/deltax))); 
            }


    float v=(bulletSpeed)* Time.deltaTime;

// Translate works in local space, so with no rotation cos and sin split v into x and y steps.
transform.Translate(Vector3.right*v*Mathf.Cos(angle));
transform.Translate(Vector3.up*v*Mathf.Sin(angle)); 


         if (transform.position.y <= -20||transform.position.y >= 20) Destroy(gameObject);
        
         if (transform.position.x <= -30||transform.position.x >= 30) {
               Destroy(gameObject);
            return;
         }
    }
    
     void OnTriggerEnter(Collider otherObject) {
         if (otherObject.gameObject.tag == "player") {
             Destroy(gameObject);
    config.hp--;
         }
    }
   
}
