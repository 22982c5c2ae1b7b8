/*
 * Moves this player variant inside a fixed box and publishes its position in the static x and y,
 * with a 3 s superm coroutine started every frame. When hp drops below 0 outside supermode, it
 * falls back to the player_putong prefab, setting hanger to 0 and turning supermode on.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class playerScript_two : MonoBehaviour
{
	
	public static int Timer;
	public Rigidbody baozha;

	public Transform player_putong;
	public Transform player_hanger1;
	public Transform player_hanger2;
	public Transform playernone;
    public static float x = 0.0F;
    public static float y = 0.0F;
	public int bulletcheck;
    public float fireRate = 0.1F;
    private float nextFire = 0.0F;

    // Update is called once per frame
	void Update()
    {
        // A coroutine is started every frame, so after 3 s these runs keep resetting hp to 0 and
        // supermode to false.
        StartCoroutine(superm());
		x = transform.position.x;
		y = transform.position.y;
		// Input is scaled by config.playerSpeed and deltaTime, so it moves at a fixed number of
		// units per second.
		float moveHorizontal =  config.playerSpeed * Input.GetAxis ("Horizontal") * Time.deltaTime;
        float moveVertical = config.playerSpeed * Input.GetAxis("Vertical") * Time.deltaTime;
		transform.Translate(Vector3.right * moveHorizontal);
		transform.Translate(Vector3.up * moveVertical);
		// Clamps x to the range -22 to 22 and y to the range -16 to 14.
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
        // Supermode turns negative hp back to 0 instead of letting the player fall back to
        // player_putong.
        if (config.hp < 0 && config.supermode == true)
            config.hp = 0;
		if (config.hp < 0 && config.supermode == false)
		{
			// Turning supermode on here gives the replacement player protection until a pending
			// superm run clears it.
			config.hanger = 0;
			config.supermode = true;
			Destroy(gameObject);
			Instantiate(player_putong, transform.position, transform.rotation);
		}
	}
    /// <summary>
    /// Whitens the material if supermode is off, waits 3 s, then spawns playernone when supermode
    /// is on, and finally resets hp, supermode and the color.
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
        if (config.supermode == true)
            Instantiate(playernone, transform.position, transform.rotation);
        config.hp = 0;
        config.supermode = false;
        Color resetColor = gameObject.renderer.material.color;
        resetColor.r = 1;
        resetColor.g = 1;
        resetColor.b = 1;
        gameObject.renderer.material.color = resetColor;


    }
}
