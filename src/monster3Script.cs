/*
 * Moves the object down at monsterSpeed, destroys it below y = -20, and decrements config.hp when
 * a "player"-tagged collider enters its trigger.
 */
using UnityEngine;

public class monster3Script : MonoBehaviour
{
    public int monsterSpeed;



     void Update() {
        //移动
        float z=(monsterSpeed)* Time.deltaTime;

    transform.Translate(Vector3.down*z);

    
    //出边界销毁
            if(transform.position.y<=-20){
          Destroy(gameObject);
    }
    }

    void OnTriggerEnter(Collider otherObject) {
         if (otherObject.gameObject.tag == "player") {
    config.hp--;
         }
    }
}
