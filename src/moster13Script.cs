/*
 * Descends with hp set to 15 on its first Update. "bullet" contacts cost 1 and "bullet2" contacts
 * cost 5. From y ≤ 15 it slows to 4 units per second and sets the static paotongzhixian.bullettrue
 * every frame. When hp drops below zero it spawns baozha at its pose and destroys itself, as it
 * also does below y = -20.
 */
using UnityEngine;

public class moster13Script : MonoBehaviour
{
        public int monsterSpeed;
        public Rigidbody bullet;
    public int hp;
    public bool reast=true;
    public Rigidbody baozha;


    public float fireRate = 0.3F;
    private float nextFire = 0.0F;
     void Update() {


    if(reast){
    hp= 15;
    reast=false;
}
        //移动
        float z=(monsterSpeed)* Time.deltaTime;

    transform.Translate(Vector3.down*z);
     
        // Example: three "bullet2" hits take hp from 15 to 0, which is not below zero, so one more
        // hit of either kind is needed.
        if(hp<0){
            Instantiate(baozha, transform.position, transform.rotation);
          Destroy(gameObject);
    }
    
    
        //开火
        if(transform.position.y<=15)
        {
               monsterSpeed=4;
            paotongzhixian.bullettrue=true;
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
         if (otherObject.gameObject.tag == "bullet2") {
    hp=hp-5;
         }
    }
}
