/*
 * Moves the object down at monsterSpeed. Once y ≤ 19, it lowers the main camera's audio volume by
 * 0.1 every fireRate seconds. At y ≤ -25 it destroys itself and restarts that audio at full volume
 * with music2.
 */
using UnityEngine;

public class misicCheck : MonoBehaviour
{
    public int monsterSpeed;
    public AudioClip music2;
    public float fireRate = 0.3F;
    private float nextFire = 0.0F;
    public float i = 1;


 void Update() {
        //移动
        float z=(monsterSpeed)* Time.deltaTime;

    transform.Translate(Vector3.down*z);

    if(transform.position.y<=19)
    audiodown();

    if(transform.position.y<=-25){
          Destroy(gameObject);
          bool pause=true;
            //音量调节测试
            Camera.main.audio.Stop();
            Camera.main.audio.volume=1;
                      Camera.main.audio.clip = music2;
            Camera.main.audio.Play();
    }
       

    }

            public void audiodown()
    {
        if (Time.time > nextFire)
        {
           nextFire = Time.time + fireRate;
            // Example: starting from i = 1 with fireRate 0.3, the volume reaches 0.5 after five
            // steps, about 1.5 seconds.
            i=i-0.1F;
            //音量调节测试
            Camera.main.audio.volume=i;
        }
    }
}
