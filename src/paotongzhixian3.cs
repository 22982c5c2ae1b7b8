/*
 * Fires the bullet prefab in bursts while at or below y 17.7 and the shared bullettrue flag is on.
 * num counts shots and switches fireRate, and each player trigger entry takes one config.hp.
 */
using UnityEngine;

[System.Serializable]
public class paotongzhixian3 : MonoBehaviour
{
    public int monsterSpeed;
    public Rigidbody bullet;
    public static bool bullettrue = false;
    public int num = 0;
    public float fireRate = 0.2F;
    private float nextFire = 0.0F;

    void Update()
    {
        if (transform.position.y <= 17.7F && Time.time > nextFire && bullettrue == true)
        {
            nextFire = Time.time + fireRate;
            Rigidbody bullt;
            bullt = (Rigidbody)Instantiate(bullet, transform.position, transform.rotation);
            num += 1;
        }
        // nextFire is set before these checks, so the 2 s rate set on the 4th shot first applies
        // after the 5th. The result is five shots 0.2 s apart, then a 2 s pause, then num goes
        // back to 0.
        if (num >= 4)
            fireRate = 2;
        if (num >= 5)
        {
            fireRate = 0.2F;
            num = 0;
        }
    }
    void OnTriggerEnter(Collider otherObject)
    {
        if (otherObject.gameObject.tag == "player")
            config.hp--;
    }

}
