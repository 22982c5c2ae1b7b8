/*
 * Moves the object each frame from the horizontal and vertical input axes scaled by
 * config.playerSpeed, keeps it inside x from -22 to 22 and y from -16 to 14, and fires a bullet or
 * bomb prefab while J is held. Its position is published through the static x and y. Once
 * config.Timeload is at least 5 above playerScript.Timer, it spawns the player prefab, sets
 * config.hp to 0 and destroys itself.
 */
using UnityEngine;

[System.Serializable]
public class playersuperScript : MonoBehaviour
{
    public Rigidbody bomb;
    public bool supermode = true;
    public Rigidbody bullet;
    public int bulletcheck;
    /// <summary>
    /// Set each frame to whole seconds of Time.time; 3.9 seconds becomes 3.
    /// </summary>
    public static int Timer;
    public float fireRate = 0.1f;
	public Transform player;

    private float nextFire;
    /// <summary>
    /// Static copies of this object's position, refreshed at the start of each Update, so they can
    /// be read without a reference to the object.
    /// </summary>
    public static float x;
    public static float y;
	
    public virtual void Update()
    {
        x = transform.position.x;
        y = transform.position.y;
        float moveX = config.playerSpeed*Input.GetAxis("Horizontal")*Time.deltaTime;
        float moveY = config.playerSpeed*Input.GetAxis("Vertical")*Time.deltaTime;

        // Translate works in local space by default, so a rotated object moves along its own axes.
        transform.Translate(Vector3.right * moveX);
        transform.Translate(Vector3.up * moveY);

        // Holding Z sets the shared speed to 10, and releasing it sets 20; this changes the speed
        // for every reader of config.playerSpeed.
        if (Input.GetKeyDown("z"))
            config.playerSpeed = 10;
        if (Input.GetKeyUp("z"))
            config.playerSpeed = 20;

        // Clamping runs after the move, so an overshoot such as x = 22.3 is pulled back to 22 in
        // the same frame.
        if (transform.position.x >= 22 )
        {
            Vector3 position = transform.position;
            
            position.x = 22;
            transform.position = position;            
        }
        if (transform.position.x <= -22 )
        {  
            Vector3 position = transform.position;
            
            position.x = -22;
            transform.position = position;            
        }
        if (transform.position.y <= -16)
        {
            Vector3 position = transform.position;
            
            position.y = -16;
            transform.position = position;
        }
        if (transform.position.y >= 14)
        {
            Vector3 position = transform.position;
            
            position.y = 14;
            transform.position = position;
        }


        if (Input.GetKey("j") && Time.time > nextFire)
        {
            // The cooldown is computed before fireRate is overwritten, so the first shot waits the
            // default 0.1 seconds and later shots wait 0.5. If bulletcheck is neither 0 nor 1, the
            // cooldown still starts but nothing spawns.
            nextFire = Time.time + fireRate;
            Rigidbody clone=null;
			Rigidbody clone2=null;
            if (bulletcheck == 0)
            {
                fireRate=0.5f;
                clone = ((Rigidbody)Instantiate(bullet, transform.position, transform.rotation));
                
                
            }
            if (bulletcheck == 1)
            {
                fireRate=0.5f;
                clone2 = ((Rigidbody)Instantiate(bomb, transform.position, transform.rotation)) ;
                
                
            }
        }
        Timer=(int)Time.time;
        // For example, Timeload 10 and playerScript.Timer 5 give a difference of 5, which meets
        // the limit and triggers the swap.
        if (config.Timeload - playerScript.Timer>=5)//player死所用的时间
        {
            Instantiate(player,transform.position,transform.rotation);
			config.hp=0;
            Destroy(gameObject);



        }
   
   }

}
