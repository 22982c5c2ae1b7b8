/*
 * Fires the bullet prefab in bursts while at or below y 17.7 and the shared bullettrue flag is on.
 * num counts shots and switches fireRate, and each player trigger entry takes one config.hp.
 */
using UnityEngine;

[System.Serializable]
public class paotongzhixian4 : MonoBehaviour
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
        // The reset value 0.05 differs from the starting 0.2. The first cycle fires four shots 0.2
        // s apart and then waits 0.15 s; later cycles fire four shots 0.05 s apart (no faster than
        // the frame rate) and then wait 0.15 s.
        if (num >= 4)
            fireRate = 0.15F;
        if (num >= 5)
        {
            fireRate = 0.05F;
            num = 0;
        }
    }
    void OnTriggerEnter(Collider otherObject)
    {
        if (otherObject.gameObject.tag == "player")
            config.hp--;
    }

}
