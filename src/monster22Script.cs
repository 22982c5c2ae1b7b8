/*
 * Slides the object down at monsterSpeed units per second and decrements config.hp whenever a
 * "player"-tagged collider enters its trigger.
 */
using UnityEngine;

public class monster22Script : MonoBehaviour
{
    public int monsterSpeed;



    void Update()
    {
        //移动
        float z = (monsterSpeed) * Time.deltaTime;

        transform.Translate(Vector3.down * z);

        
    }

    void OnTriggerEnter(Collider otherObject)
    {
        if (otherObject.gameObject.tag=="player")
        {
            config.hp--;
        }
    }
}
