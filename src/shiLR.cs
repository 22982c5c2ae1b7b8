/*
 * Falls at a fixed 10 units per second until y reaches move. It then sets scr and moves by its own
 * x and y speeds. It is destroyed below -30, or at or above 21 after scr is set. Tagged triggers
 * reverse a speed component, and dashixia contact spawns baozha and destroys it.
 */
using UnityEngine;

[System.Serializable]
public class shiLR : MonoBehaviour
{
    public float monsterSpeed_x;
    public float monsterSpeed_y;
    public Rigidbody baozha;
    public bool scr;
    public float move;

    public virtual void Update()
    {
        float x = monsterSpeed_x*Time.deltaTime;
        float y = monsterSpeed_y*Time.deltaTime;
        if(transform.position.y>move)
            transform.Translate(Vector3.down*10*Time.deltaTime);
        // Both checks run in the same frame, so a frame that ends the descent below move also
        // applies the free movement.
        if(transform.position.y<=move)
        {
            scr=true;
         transform.Translate(Vector3.right*x);
         transform.Translate(Vector3.down*y);
        }
        if(transform.position.y<=-30)
            Destroy(gameObject);
        // Without the scr gate, an object spawned at y 21 or higher would be destroyed before it
        // could descend.
        if(scr)
        if(transform.position.y>=21)
            Destroy(gameObject);
    }

    public virtual void OnTriggerEnter( Collider otherObject)
    {
        if(otherObject.gameObject.tag=="player")
            config.hp--;
        if(otherObject.gameObject.tag=="tanup")
            monsterSpeed_y=monsterSpeed_y*(-0.99f);
        if(otherObject.gameObject.tag=="tanleft")
            monsterSpeed_x =monsterSpeed_x*(-0.99f);
        if(otherObject.gameObject.tag=="shitou")
            monsterSpeed_x =monsterSpeed_x*(-0.99f);
        if(otherObject.gameObject.tag=="dashixia")
        {
            Instantiate(baozha,transform.position,transform.rotation);
            Destroy(gameObject);
        }
    }
}
