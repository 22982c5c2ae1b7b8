/*
 * Moves the object down at monsterSpeed while sweeping it sideways by monsterLr units per second
 * along local left. Below y = 17.7, monsterLr rises by 1 each fireRate tick until it reaches 20.
 * It then falls by 5 per tick until -20 and starts rising again. The object is destroyed outside
 * ±30 horizontally, below y = -20 or above y = 30. It is also destroyed on "player" contact, which
 * decrements config.hp, or on "moster2" contact.
 */
using UnityEngine;

public class mosterBulltepreS : MonoBehaviour
{
        public int monsterSpeed;
        public int monsterLr;
        public int left=0;
    public Rigidbody baozha;


    public float fireRate = 0.03F;
    private float nextFire = 0.0F;

     void Update() {
        //移动
        if(left==0){
            if(transform.position.y<=17.7f&&Time.time > nextFire)
            {
                nextFire = Time.time + fireRate;
                fireRate=0.02F;
                monsterLr=monsterLr+1;
            }
        }

        // Example: falling from 20 to -20 takes eight ticks, 0.16 s at 0.02 s each, while rising
        // back takes 40 ticks. Positive monsterLr moves left and negative moves right.
        if(monsterLr>=20){
            left=1;
        }
        if(monsterLr<=-20){
            left=0;
        }

        if(left==1){
            if(Time.time > nextFire){
                nextFire = Time.time + fireRate;
                fireRate=0.02F;
                monsterLr=monsterLr-5;
            }
        }

        float go=(monsterLr)* Time.deltaTime;
       transform.Translate(Vector3.left*go);

        float z=(monsterSpeed)* Time.deltaTime;
        transform.Translate(Vector3.down*z);
        //出边界销毁
        if(transform.position.y<=-20){
          Destroy(gameObject);
    } if(transform.position.y>=30){
          Destroy(gameObject);
    }
    if(transform.position.x>=30){
          Destroy(gameObject);
    }
    if(transform.position.x<=-30){
          Destroy(gameObject);
    }
    }

    void OnTriggerEnter(Collider otherObject) {
         if (otherObject.gameObject.tag == "player") {
             Destroy(gameObject);

    config.hp--;
         }
         if (otherObject.gameObject.tag == "moster2") {
             Destroy(gameObject);
         }
    }
}
