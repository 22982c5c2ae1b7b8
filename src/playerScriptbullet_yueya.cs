/*
 * While j is held, spawns the bullet prefab at this object's position and rotation and plays the
 * shoot clip, at most once per fireRate seconds. Timer keeps the elapsed whole seconds.
 */
using UnityEngine;

[System.Serializable]
public class playerScriptbullet_yueya : MonoBehaviour
{
	public Rigidbody bullet;
	public static int Timer;
    public static bool supermode = false;
	public AudioClip shoot;
    public static float x = 0.0F;
    public static float y = 0.0F;
	public int bulletcheck;
    public float fireRate = 0.1F;
    private float nextFire = 0.0F;

    // Update is called once per frame
    void Update()
    {
        // Gating on nextFire with fireRate 0.1 allows at most ten shots per second, and fewer when
        // frames take longer.
        if (Input.GetKey("j") && Time.time > nextFire)
        {
            nextFire = Time.time + fireRate;
            Rigidbody clone = null;
            clone = (Rigidbody)Instantiate(bullet, transform.position, transform.rotation);
            audio.PlayOneShot(shoot);
        }
        Timer = (int)Time.time;
    }
}
