/*
 * Descends until y ≤ 15, then stops and fires a bullet clone every fireRate seconds (0.01 after
 * the first shot). hp is set to 200 on the first Update and drops per "bullet" contact. Each shot
 * sets the static mby to -17 and moves the static mbx right by 8 or left by 3, depending on
 * bulletpre. bulletpre flips at mbx > 25 and mbx < -25, so mbx sweeps back and forth. The object
 * is destroyed when hp < 0 or y ≤ -20.
 */
using UnityEngine;

public class mosterTest1 : MonoBehaviour
{
        public int monsterSpeed;

    public Rigidbody bullet;
    public int hp;
    public bool reast=true;


    public float fireRate;
    private float nextFire = 0.0F;
    public static float mbx = 0;
    public static float mby = 0;
    public int bulletpre= 0;  //0左，1右
    public int excursion = 1;
     void Update() {
        if(reast){
            hp= 200;
            reast=false;
        }
        //移动
        float z=(monsterSpeed)* Time.deltaTime;

    transform.Translate(Vector3.down*z);
     
        if(hp < 0){
          Destroy(gameObject);
    }
        //轨迹

        if(mbx > 25){
            bulletpre = 1;
        }
        if(mbx < -25){
            bulletpre = 0;
        }
        
        //开火
        if(transform.position.y<=15&&Time.time > nextFire)
        {
            monsterSpeed=0;
           nextFire = Time.time + fireRate;
           fireRate=0.01F;
           mby =-17F;
             Rigidbody clone;
            clone = (Rigidbody) Instantiate(bullet, transform.position, transform.rotation); 

            // Example: from 0, mbx climbs 0, 8, 16, 24, 32. At 32 the next frame switches to steps
            // of -3, and getting back below -25 takes 20 shots.
            if(bulletpre==0) mbx = mbx +8;
            if(bulletpre==1) mbx = mbx -3;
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
