/*
 * Descends at monsterSpeed. From y ≤ 17.7 it drops to 7 units per second and spawns a bullet clone
 * at its pose every fireRate seconds. It destroys itself below y = -20, decrements config.hp on
 * "player" contact and lowers its own hp on "bullet" contact.
 */
using UnityEngine;

public class moster15Script : MonoBehaviour
{
        public int monsterSpeed;
        public Rigidbody bullet;
    public int hp;
    public int fireRate = 1;
    private float nextFire = 0.0F;

     void Update() {

        //移动
        float z=(monsterSpeed)* Time.deltaTime;

    transform.Translate(Vector3.down*z);
     
        //开火
        if(transform.position.y<=17.7f&&Time.time > nextFire)
        {
            // The speed change sits inside the firing block, so it takes effect on the first frame
            // a shot is allowed after reaching 17.7.
            monsterSpeed = 7;
           nextFire = Time.time + fireRate;
           fireRate=1;
             Rigidbody clone;
            clone = (Rigidbody) Instantiate(bullet, transform.position, transform.rotation); 
    }

        //出边界销毁
        if(transform.position.y<=-20){
          Destroy(gameObject);
    }
    }

    void OnTriggerEnter(Collider otherObject) {
         if (otherObject.gameObject.tag == "player") {
    config.hp--;
         }
         if (otherObject.gameObject.tag == "bullet") {
    hp--;
         }
    }
}
