/*
 * Spawns the bullet prefab once its y is at or below 17.7 and the shared bullettrue flag is set,
 * and takes one point from config.hp on player contact.
 */
using UnityEngine;

[System.Serializable]
public class ptshitou : MonoBehaviour
{
    public int monsterSpeed;
    public Rigidbody bullet;
    public static bool bullettrue;
    public float fireRate = 0.5f;
    private float nextFire;

    public virtual void Update()
    {
        if ((transform.position.y <= 17.7f) && (Time.time > nextFire)&&bullettrue)
        {
            // Pushing nextFire forward by fireRate limits shots; at the default 0.5, that is at
            // most two per second.
            nextFire = Time.time + fireRate;

            Rigidbody clone = ((Rigidbody) Instantiate(bullet, transform.position, transform.rotation));
            
            
        }
        
    }

    public virtual void OnTriggerEnter( Collider otherObject)
    {
        if(otherObject.gameObject.tag=="player")
            config.hp--;
        
    }
}
