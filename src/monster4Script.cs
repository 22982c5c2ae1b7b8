/*
 * Moves the object down at monsterSpeed. It decrements config.hp and destroys itself either on
 * passing y = -20 or when a "player"-tagged collider enters its trigger.
 */
using UnityEngine;

public class monster4Script : MonoBehaviour
{
    public int monsterSpeed;



     void Update() {
        //移动
        float z=(monsterSpeed)* Time.deltaTime;

    transform.Translate(Vector3.down*z);

    
    //出边界销毁
            if(transform.position.y<=-20){
          Destroy(gameObject);
          config.hp--;
    }
    }

    void OnTriggerEnter(Collider otherObject) {
         if (otherObject.gameObject.tag == "player") {
             Destroy(gameObject);

    config.hp--;
         }
    }
}
