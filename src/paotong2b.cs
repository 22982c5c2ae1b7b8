/*
 * Fires a bullet clone from its pose every fireRate seconds while at or below y = 17.7 and the
 * static bullettrue flag is set. Because the flag is static, one assignment enables every
 * instance. "player" contact decrements config.hp.
 */
using UnityEngine;

public class paotong2b : MonoBehaviour
{
    public int monsterSpeed;

    public Rigidbody bullet;
    static public bool bullettrue;


    public int fireRate = 1;
    private float nextFire = 0.0F;

     void Update() {
    //开火
    if(transform.position.y<=17.7f&&Time.time > nextFire&&bullettrue)
        {
           // nextFire starts at 0, so the first shot comes as soon as both conditions hold.
           nextFire = Time.time + fireRate;
             Rigidbody clone;
            clone = (Rigidbody) Instantiate(bullet, transform.position, transform.rotation); 
    }
    }

    void OnTriggerEnter(Collider otherObject) {
         if (otherObject.gameObject.tag == "player") {
    config.hp--;
         }
    }
}
