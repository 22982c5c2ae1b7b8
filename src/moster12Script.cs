/*
 * Descends at monsterSpeed and fires a bullet clone from its own pose every fireRate seconds once
 * y ≤ 17.7. hp is set to 10 on the first Update and drops by one per "bullet" contact. The object
 * is destroyed when hp goes below zero or y ≤ -20.
 */
using UnityEngine;

public class moster12Script : MonoBehaviour
{
        public int monsterSpeed;

    public Rigidbody bullet;
    public int hp;
    public bool reast=true;


    public int fireRate = 1;
    private float nextFire = 0.0F;

     void Update() {
// reast makes the reset happen on the first Update only, replacing any inspector value of hp.
if(reast){
    hp= 10;
    reast=false;
}
        //移动
        float z=(monsterSpeed)* Time.deltaTime;

    transform.Translate(Vector3.down*z);
    //开火
    if(transform.position.y<=17.7f&&Time.time > nextFire)
        {
           nextFire = Time.time + fireRate;
           fireRate=1;
             Rigidbody clone;
            clone = (Rigidbody) Instantiate(bullet, transform.position, transform.rotation); 
    }

        //出边界销毁
        if(transform.position.y<=-20){
          Destroy(gameObject);
    }

        // Because the test is below zero, eleven "bullet" hits are needed: 10 down to -1.
        if(hp<0){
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
