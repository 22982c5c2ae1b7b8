/*
 * Moves the object down at monsterSpeed, switching to 15 units per second from y = 19.5 downward.
 * It destroys itself below y = -20 and decrements config.hp on "player" contact.
 */
using UnityEngine;

public class moster11Script : MonoBehaviour
{
        public int monsterSpeed;

    public Rigidbody bullet;

     void Update() {
        //移动
        float z=(monsterSpeed)* Time.deltaTime;

    transform.Translate(Vector3.down*z);
    if(transform.position.y<=19.5f){
      monsterSpeed=15;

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
    }
}
