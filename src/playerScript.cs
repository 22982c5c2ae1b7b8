/*
 * Moves the player from the input axes inside a fixed box and publishes its position in the static
 * x and y. Each frame it also starts a superm coroutine, which after 3 s clears config.supermode
 * and config.hp. When hp falls below 0 outside supermode, the player is replaced by an explosion.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class playerScript : MonoBehaviour
{
	public static int Timer;
	public Rigidbody baozha;

	public Transform player;
	public Transform player_hanger1;
	public Transform player_hanger2;
	public Transform playernone;
    /// <summary>
    /// Static, so every script can read the position written each frame in Update.
    /// </summary>
    public static float x = 0.0F;
    public static float y = 0.0F;
	public int bulletcheck;
    public float fireRate = 0.1F;
    private float nextFire = 0.0F;

    // Update is called once per frame
	void Update()
    {
        // A new coroutine starts every frame, so after the first 3 s one of them completes on
        // nearly every frame.
        StartCoroutine(superm());
		x = transform.position.x;
		y = transform.position.y;
		// The axis value runs from -1 to 1 and is scaled by deltaTime, so config.playerSpeed is in
		// units per second; for example, speed 20 at axis 1 over 0.02 s moves 0.4 units.
		float moveHorizontal =  config.playerSpeed * Input.GetAxis ("Horizontal") * Time.deltaTime;
        float moveVertical = config.playerSpeed * Input.GetAxis("Vertical") * Time.deltaTime;
		transform.Translate(Vector3.right * moveHorizontal);
		transform.Translate(Vector3.up * moveVertical);
		// These four clamps keep the position inside x from -22 to 22 and y from -16 to 14, after
		// the move has been applied.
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
		// The cast truncates elapsed game time, so 3.9 s is stored as 3.
		Timer = (int)Time.time;
        // While supermode is on, damage that pushes hp below 0 is absorbed by raising it back to
        // 0.
        if (config.hp < 0 && config.supermode == true)
            config.hp = 0;
        if (config.hp < 0 && config.supermode == false)
        {
            // Destroy takes effect at the end of the frame, so transform is still readable by the
            // Instantiate call that follows.
            config.dead += 1;
            Destroy(gameObject);
            Instantiate(baozha, transform.position, transform.rotation);
            config.playerApp = true;
        }
	}
    /// <summary>
    /// Turns the material white right away when supermode is off. After 3 s it spawns playernone if
    /// supermode is on, then clears hp and supermode and whitens the material again.
    /// </summary>
    public IEnumerator superm()
    {
        if (config.supermode == false)
        {
            Color color = gameObject.renderer.material.color;
            color.r = 1;
            color.g = 1;
            color.b = 1;
            gameObject.renderer.material.color = color;
        }
        yield return new WaitForSeconds(3);
        if(config.supermode == true)
            Instantiate(playernone, transform.position, transform.rotation);
        config.hp = 0;
        config.supermode = false;
        Color resetColor = gameObject.renderer.material.color;
        resetColor.r = 1;
        resetColor.g = 1;
        resetColor.b = 1;
        gameObject.renderer.material.color = resetColor;

            
    }

	/// <summary>
	/// Swaps this object for the hanger prefab selected by config.hanger: 1 and 2 each spawn their
	/// prefab in place, and any other value leaves the player unchanged.
	/// </summary>
	public void hangersystem()
	{
		if(config.hanger == 1)
		{
			Destroy(gameObject);
			Instantiate(player_hanger1, transform.position, transform.rotation);
		}

		if(config.hanger == 2)
		{
			Destroy(gameObject);
			Instantiate(player_hanger2, transform.position, transform.rotation);
		}
	}

	void Main()
	{
		hangersystem();
	}
}
