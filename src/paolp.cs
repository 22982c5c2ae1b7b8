/*
 * Descends at the static monsterSpeed of 10, shared by every instance, and fires a bullet clone
 * every fireRate seconds once y ≤ 17.7. "bullet" contacts lower hp. Below zero hp it spawns baozha
 * and destroys itself, as it also does at y ≤ -20. "player" contact decrements config.hp.
 */
using UnityEngine;

public class paolp : MonoBehaviour
{
    public static int monsterSpeed = 10;

    public Rigidbody bullet;
    public int hp;
    public bool reast=true;
    public Rigidbody baozha;


    public int fireRate = 2;
    private float nextFire = 0.0F;

     void Update() {
        //移动
        float z=(monsterSpeed)* Time.deltaTime;

    transform.Translate(Vector3.down*z);
    //开火
    if(transform.position.y<=17.7f&&Time.time > nextFire)
        {
           // Example: with fireRate 2, a shot at 5.0 s sets nextFire to 7.0, so the next shot
           // comes on the first frame after 7.0 s.
           nextFire = Time.time + fireRate;
             Rigidbody clone;
            clone = (Rigidbody) Instantiate(bullet, transform.position, transform.rotation); 
    }

        //出边界销毁
        if(transform.position.y<=-20){
          Destroy(gameObject);
    }

        if(hp < 0){
            Instantiate(baozha, transform.position, transform.rotation); 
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
