/*
 * Steps the object each frame by bulletSpeed units per second along local right and up, scaled by
 * Mathf.Cos(angleR) and Mathf.Sin(angleU). It is destroyed outside ±30 by ±20, or on "player"
 * contact, which also decrements config.hp.
 */
using UnityEngine;

public class mbScriptdemoangle : MonoBehaviour
{
    public static int bulletSpeed=2;
    public static float x; 
    public static float y;
    public int angleU = 20;
    public int angleR = 20;
    

 void Update() {

            float z=(bulletSpeed)* Time.deltaTime; 
             transform.Translate(Vector3.right*z*Mathf.Cos(angleR));
             transform.Translate(Vector3.up*z*Mathf.Sin(angleU));

           

         if (transform.position.y <= -20||transform.position.y >= 20||transform.position.x <= -30||transform.position.x >= 30) Destroy(gameObject);

    }


     void OnTriggerEnter(Collider otherObject) {
         if (otherObject.gameObject.tag == "player") {
             Destroy(gameObject);

    config.hp--;
         }
    }
}
