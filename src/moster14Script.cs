/*
 * Descends until y ≤ 15, then stops and fires a bullet clone every fireRate seconds (0.02 after
 * the first shot). Each shot walks the static point (mbx, mby) counter-clockwise around the
 * rectangle ±23.6 by ±17.7. bulletpre holds the current side: 0 steps right by excursion, 1 up by
 * 5, 2 left by 3 and 3 down by 4. When hp drops below zero the object spawns baozha, increments
 * stageconfig.boss5 and is destroyed.
 */
using UnityEngine;

public class moster14Script : MonoBehaviour
{
        public int monsterSpeed;
        public Rigidbody bullet;
    public int hp;
    public bool reast=true;
    public Rigidbody baozha;


    public float fireRate;
    private float nextFire = 0.0F;
    /// <summary>
    /// mbx and mby are static, so every instance shares and advances one point. Starting at (-22,
    /// -16) means the first side walked is 0.
    /// </summary>
    public static float mbx = -22;
    public static float mby = -16;
    public int bulletpre= 0;
    public int excursion = 1;



     void Update() {



        //移动
        float z = (monsterSpeed) * Time.deltaTime;

        transform.Translate(Vector3.down * z);

        if (hp < 0)
        {
            Instantiate(baozha, transform.position, transform.rotation);
            stageconfig.boss5++;
            Destroy(gameObject);
        }
 


        //轨迹
        if (mbx > 23.6f)
        {
            bulletpre = 1;
            mbx = 23.6f;
        }
        if (mby > 17.7f)
        {
            bulletpre = 2;
            mby = 17.7f;
        }
        if (mbx < -23.6f)
        {
            bulletpre = 3;
            mbx = -23.6f;
        }
        if (mby < -17.7f)
        {
            bulletpre = 0;
            mby = -17.7f;
        }

        //开火
        if (transform.position.y <= 15&&Time.time > nextFire)
        {
            monsterSpeed = 0;
                nextFire = Time.time + fireRate;
               fireRate=0.02F;
             Rigidbody clone;
            clone = (Rigidbody) Instantiate(bullet, transform.position, transform.rotation); 

            if (bulletpre == 0) mbx = mbx + excursion;
            if (bulletpre == 1) mby = mby + 5;
            if (bulletpre == 2) mbx = mbx - 3;
            if (bulletpre == 3) mby = mby - 4;


        }

        // excursion grows by one each frame spent on side 3, not each shot, and wraps from 16 to
        // 1, so the rightward step length changes between laps.
        if (bulletpre == 3) excursion = excursion + 1;
        if (excursion > 15) excursion = 1;
        //出边界销毁
        if (transform.position.y<=-20){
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
