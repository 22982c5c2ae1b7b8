/*
 * Moves down at the static outSpeed (10) while above y = screen, and at the static monsterSpeed
 * (35) once at or below it. It is destroyed at y ≤ dis, or when hp drops below zero, in which case
 * baozha is spawned first. "bullet" contacts lower hp and "player" contacts decrement config.hp.
 */
using UnityEngine;

public class paolp35 : MonoBehaviour
{
    public static int monsterSpeed = 35;
    public static int outSpeed = 10;

    public Rigidbody bullet;
    public int hp;
    public bool reast=true;
    public Rigidbody baozha;
    public int screen = 0;
    public int dis;

    public int fireRate = 2;
    private float nextFire = 0.0F;

     void Update() {
        //移动
        float z=(monsterSpeed)* Time.deltaTime;
        if(transform.position.y>screen){
            transform.Translate(Vector3.down*(float)outSpeed * Time.deltaTime);
        }
        // This test reads the position after the first move, so on the frame the object crosses
        // screen both steps apply.
        if(transform.position.y<=screen){
             transform.Translate(Vector3.down*z);
        }

        //出边界销毁
        if(transform.position.y<=dis){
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
