/*
 * Destroys itself on its first Update. Because Destroy is deferred to the end of the frame, that
 * single Update still moves the object, clamps it to the play box, updates x, y and Timer, and may
 * spawn an explosion.
 */
using UnityEngine;

[System.Serializable]
public class playernone : MonoBehaviour
{
	public static int Timer;
	public Rigidbody baozha;

	public Transform player;
	public Transform player_hanger1;
	public Transform player_hanger2;
    public static float x = 0.0F;
    public static float y = 0.0F;
	public int bulletcheck;
    public float fireRate = 0.1F;
    private float nextFire = 0.0F;

    // Update is called once per frame
    void Update ()
    {
        // The object lives for only one Update, since removal happens after the rest of this
        // method runs.
        Destroy(gameObject);
		x = transform.position.x;
		y = transform.position.y;
		float moveHorizontal =  config.playerSpeed * Input.GetAxis ("Horizontal") * Time.deltaTime;
        float moveVertical = config.playerSpeed * Input.GetAxis("Vertical") * Time.deltaTime;
		transform.Translate(Vector3.right * moveHorizontal);
		transform.Translate(Vector3.up * moveVertical);
		// The clamps limit x to the range -22 to 22 and y to the range -16 to 14.
		if(transform.position.x >= 22)
		{
			var moveme = transform.position;
			moveme.x = 22;
			transform.position = moveme;
		}
		if(transform.position.x <= -22)
		{
			var moveme2 = transform.position;
			moveme2.x = -22;
			transform.position = moveme2;
		}
		if(transform.position.y <= -16)
		{
			var moveme3 = transform.position;
			moveme3.y = -16;
			transform.position = moveme3;
		}
        if (transform.position.y >= 14)
        {
            var moveme4 = transform.position;
            moveme4.y = 14;
            transform.position = moveme4;
        }
		Timer = (int)Time.time;
        // Unlike the death path in playerScript, config.dead is not incremented here. The object
        // is destroyed, the explosion is spawned at its position, and config.playerApp is set.
        if (config.hp < 0 && config.supermode == false)
        {
            Destroy(gameObject);
            Instantiate(baozha, transform.position, transform.rotation);
            config.playerApp = true;
        }
	}
}
