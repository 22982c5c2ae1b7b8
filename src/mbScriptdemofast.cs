/*
 * Moves a projectile straight toward a target position captured on its first Update and keeps that
 * heading. The target is playerScript when config.hanger is 0 and playerScript_two otherwise. The
 * offset becomes an angle each frame, and the projectile travels at bulletSpeed units per second.
 * It is destroyed outside ±30 by ±20 or on contact with "player", which also decrements config.hp.
 * Contact with "moster2" destroys it without touching config.hp.
 */
using UnityEngine;


public class mbScriptdemofast : MonoBehaviour
{
    public static int bulletSpeed=40;
    public static float x; 
    public static float y;
    public int check;
    public double deltax;
    public double deltay;
    


 void Update() {

    x = transform.position.x;
       y = transform.position.y;
        // check latches after the first frame, so the target choice and offset are fixed for the
        // projectile's life.
        if(check == 0)
        {
            if(config.hanger == 0)
            {
                deltax = playerScript.x - x;
                deltay = playerScript.y - y;
            }
            else
            {
                deltax = playerScript_two.x - x;
                deltay = playerScript_two.y - y;
            }
            check = 1;
            }
            // The sign of each zero-component nudge comes from playerScript's position, whichever
            // target was chosen above.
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
            // Example: deltax = -3 and deltay = 3 take the third branch: π − atan(1) = 3π/4,
            // up-left.
            if(deltax>0 && deltay>0){
            angle=Mathf.Atan(Mathf.Abs((float)(deltay/deltax))); 


            }else if(deltax<0 && deltay<0){
            angle=Mathf.PI+ Mathf.Atan(Mathf.Abs((float)(deltay/deltax))); 
            }else if(deltax<0 && deltay>0){
            angle=(Mathf.PI- Mathf.Atan(Mathf.Abs((float)(deltay/deltax))));  
            }else{
            angle=(2*Mathf.PI)- Mathf.Atan(Mathf.Abs((float)(deltay/deltax))); 
            }


    // At 40 units per second and 60 frames per second, each frame moves about 0.67 units.
    float v=(bulletSpeed)* Time.deltaTime;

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
         if (otherObject.gameObject.tag == "moster2") Destroy(gameObject);
    }
}
