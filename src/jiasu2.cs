/*
 * Falls at 10 units per second and, on reaching y 20, raises the shared paolp35.outSpeed to 35
 * once, then removes itself.
 */
using UnityEngine;

public class jiasu2 : MonoBehaviour
{
    
    public static int num;
    public float monsterSpeed;
    public int bspeed;
    
    public Transform target;

     void Update()
    {
    
     
    float amtToMove_X = monsterSpeed * Time.deltaTime;
    
    transform.Translate(Vector3.down * 10 * Time.deltaTime);
   
    
if (transform.position.y <=20){
 
    
    paolp35.outSpeed = 35;  
    
    
    	Destroy(this.gameObject);
}
    

    }
}
