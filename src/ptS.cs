/*
 * Spawns the bullet prefab at most every fireRate seconds once its y is at or below 17.7 and the
 * static bullettrue flag is set. It takes one point from config.hp on player contact.
 */
using UnityEngine;

[System.Serializable]
public class ptS : MonoBehaviour
{
    public int monsterSpeed;
   
    public Rigidbody bullet;
    /// <summary>
    /// Static, so a single flag turns firing on or off for all instances at once.
    /// </summary>
    public static bool bullettrue;
    public float fireRate = 0.4f;
    private float nextFire;

    public virtual void Update()
    {
        if ((transform.position.y <= 17.7f) && (Time.time > nextFire)&&bullettrue)
        {
            nextFire = Time.time + fireRate;
          
            Rigidbody clone = ((Rigidbody) Instantiate(bullet, transform.position, transform.rotation));
           


        }
    }
    public virtual void OnTriggerEnter(Collider otherObject)
    {
        if (otherObject.gameObject.tag == "player")
            config.hp--;

    }
}
