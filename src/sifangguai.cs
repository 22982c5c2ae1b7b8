/*
 * Falls at monsterSpeed units per second, starts spinning about z at rotate degrees per second
 * below y = 17, is destroyed at -30, and takes one point from config.hp on player contact.
 */
using UnityEngine;

[System.Serializable]
public class sifangguai : MonoBehaviour
{
    public int monsterSpeed = 3;
    public int rotate;

    public virtual void Update()
    {
        float distance = monsterSpeed * Time.deltaTime;
        if (transform.position.y > 17)
            transform.Translate(Vector3.down * distance);
        if (transform.position.y <= 17)

            transform.Translate(Vector3.down * distance);
        if (transform.position.y <= -30)
            Destroy(gameObject);
        // Translate uses local axes, so once the spin starts, the downward step turns with the
        // object and its path curves.
        if (transform.position.y < 17)
            transform.Rotate(0, 0, rotate * Time.deltaTime);
    }

    public virtual void OnTriggerEnter( Collider otherObject)
    {
        if(otherObject.gameObject.tag=="player")
            config.hp--;
        
    }
}
