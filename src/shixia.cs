/*
 * Works the same way as the free-moving variant, with the descent threshold fixed at y = 20. It
 * falls at 10 units per second, then moves by its own speeds and bounces off tagged triggers. It
 * is removed below -30, after rising back to 21, or on dashixia contact with a baozha spawned.
 */
using UnityEngine;

[System.Serializable]
public class shixia : MonoBehaviour
{
    public float monsterSpeed_x;
    public float monsterSpeed_y;
    public Rigidbody baozha;
    public bool scr;

    public virtual void Update()
    {
        float x = monsterSpeed_x * Time.deltaTime;
        float y = monsterSpeed_y * Time.deltaTime;
        if (transform.position.y > 20)
            transform.Translate(Vector3.down * 10 * Time.deltaTime);
        if (transform.position.y <= 20)
        {
            scr = true;
            transform.Translate(Vector3.right * x);
            transform.Translate(Vector3.down * y);
        }
        if (transform.position.y <= -30)
            Destroy(gameObject);
        // scr keeps a freshly spawned object above 21 from being removed before its descent
        // finishes.
        if(scr)
        if (transform.position.y >= 21)
            Destroy(gameObject);
    }

    public virtual void OnTriggerEnter(Collider otherObject)
    {
        if (otherObject.gameObject.tag == "player")
            config.hp--;
        if (otherObject.gameObject.tag == "tanup")
            monsterSpeed_y = monsterSpeed_y * (-0.99f);
        if (otherObject.gameObject.tag == "tanleft")
            monsterSpeed_x = monsterSpeed_x * (-0.99f);
        if (otherObject.gameObject.tag == "shitou")
            monsterSpeed_x = monsterSpeed_x * (-0.99f);
        if (otherObject.gameObject.tag == "dashixia")
        {
            Instantiate(baozha,transform.position,transform.rotation);
            Destroy(gameObject);
        }
    }
}
