/*
 * Moves the object down at monsterSpeed and decrements config.hp on "player" contact.
 */
using UnityEngine;

public class monster2Script : MonoBehaviour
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

    //减缓
    if(transform.position.y<=0){
          // Zeroing the instance speed parks this object at about y = 0; other instances keep
          // their own speed.
          monsterSpeed=0;
    }
    }

    void OnTriggerEnter(Collider otherObject) {
         if (otherObject.gameObject.tag == "player") {
    config.hp--;
         }
    }
}
