/*
 * Descends until y ≤ 16, then stops and holds its y at exactly 16. When the static hp, shared by
 * all instances, drops below zero, it spawns a bullet clone at its pose and destroys itself.
 */
using UnityEngine;

public class moster5Script : MonoBehaviour
{
        public int monsterSpeed;

    public Rigidbody bullet;
    public static int hp=5;
     void Update() {
        //移动
        float z=(monsterSpeed)* Time.deltaTime;

    transform.Translate(Vector3.down*z);
     //校对坐标
        if(transform.position.y<=16 ){
            monsterSpeed=0;
            int z1=16; 
            Vector3 v=transform.position;
            v.y=z1;
            transform.position=v;
        }

        if(hp < 0){
            Rigidbody clone;
            clone = (Rigidbody) Instantiate(bullet, transform.position, transform.rotation); 
          Destroy(gameObject);
    }
    }
}
