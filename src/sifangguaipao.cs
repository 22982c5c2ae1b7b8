/*
 * Falls at monsterSpeed units per second and fires a bullet every fireRate seconds once at or
 * below y = 17.7. It leaves at -20 or, when hp drops below zero, spawns baozha and destroys
 * itself. Player contact takes one point from config.hp.
 */
using UnityEngine;

[System.Serializable]
public class sifangguaipao : MonoBehaviour
{
    public int monsterSpeed;
    public Rigidbody bullet;
    public int hp;
    public bool reast=true;
    public Rigidbody baozha;
    /// <summary>
    /// An int, so the interval between shots is whole seconds.
    /// </summary>
    public int fireRate =1;
    private float nextFire;

    public virtual void Update()
    {
        float distance = monsterSpeed * Time.deltaTime;
        transform.Translate(Vector3.down * distance);
        if ((transform.position.y <= 17.7f) && (Time.time > nextFire))
        {
            nextFire = Time.time + fireRate;

            Rigidbody clone = ((Rigidbody)Instantiate(bullet, transform.position, transform.rotation));
            
            
        }
        if (transform.position.y <= -20)
            Destroy(gameObject);
        // The strict comparison means hp 0 still survives; a start of 3 needs four decrements.
        if (hp < 0)
        {
        Instantiate(baozha,transform.position,transform.rotation);
         Destroy(gameObject);
        }

    }

    public virtual void OnTriggerEnter( Collider otherObject)
    {
        if(otherObject.gameObject.tag=="player")
            config.hp--;
        
    }
}
