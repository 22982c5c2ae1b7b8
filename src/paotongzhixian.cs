/*
 * Spawns the bullet prefab at this object's position and rotation every fireRate seconds, but only
 * while it is at or below y 17.7 and the shared bullettrue flag is on; each player trigger entry
 * takes one config.hp.
 */
using UnityEngine;

[System.Serializable]
public class paotongzhixian : MonoBehaviour
{
    public int monsterSpeed;
    public Rigidbody bullet;
    public static bool bullettrue = false;
    public int fireRate = 1;
    private float nextFire = 0.0F;

    void Update()
    {
        if (transform.position.y <= 17.7F && Time.time > nextFire && bullettrue == true)
        {
            nextFire = Time.time + fireRate;
            Rigidbody bullt;
            bullt = (Rigidbody)Instantiate(bullet, transform.position, transform.rotation);
        }

    }
    void OnTriggerEnter(Collider otherObject)
    {
        if (otherObject.gameObject.tag == "player")
            config.hp--;
    }

}
