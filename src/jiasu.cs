/*
 * Falls at 10 units per second. On reaching y 20 it sets jiashi2's shared speed to bspeed and
 * target's bankScript speed to bspeed minus 2, then removes itself; for example, bspeed 12 gives
 * 12 and 10.
 */
using UnityEngine;

public class jiasu : MonoBehaviour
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
 
    
    jiashi2.monsterSpeed = bspeed;
    
   bankScript monster_script = (bankScript)target.GetComponent(typeof(bankScript));
   
   
    monster_script.monsterSpeed =bspeed - 2;
    
    
    	Destroy(this.gameObject);
}
    

    }
}
