/*
 * Moves the boss down each frame; from y 20 on it sets the static bossfpaotong.bullettrue flag and
 * starts xianlu, which slows it and later turns on bossfpaotonggenzong's gun.
 */
using UnityEngine;
using System.Collections;

public class finalbossbuce : MonoBehaviour
{
    public int monsterSpeed;
    
    // Update is called once per frame
    void Update()
    {
        float amtToMove_X = monsterSpeed * Time.deltaTime;
        transform.Translate(Vector3.down * amtToMove_X);
        
        if (transform.position.y <= 20) {
            bossfpaotong.bullettrue = true;
            StartCoroutine(xianlu());
            
        }
    }
    
    IEnumerator xianlu()
    {
        
        monsterSpeed = 3;
        
        // The check runs once, when the coroutine starts; only at or below y -10 does it wait 10 s
        // and flip the speed's sign, so the boss moves back up.
        if( transform.position.y <= -10){
            yield return new WaitForSeconds(10);
            
            monsterSpeed *= -1; 
            
        }
        
        yield return new WaitForSeconds(43);
        
        bossfpaotonggenzong.bullettrue = true;
        
    }
}
