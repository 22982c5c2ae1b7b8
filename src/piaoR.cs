using UnityEngine;

[System.Serializable]
public class piaoR : MonoBehaviour
{
    public static int monsterSpeed = 10;
	/// <summary>
	/// Static, so once any drifter touches the player, every piaoR that has touched it keeps
	/// pushing it while it lives.
	/// </summary>
	public static bool PL = false;
	public object target;
    // Update is called once per frame
    void Update ()
	{
		float moveAmount = monsterSpeed * Time.deltaTime;
		transform.Translate(Vector3.down * moveAmount);
		if(transform.position.y <= -100)
			Destroy(gameObject);
		// The push never switches off, since nothing in this class clears PL.
		if(PL == true && (Component)target)
			((Component)target).transform.Translate(Vector3.right * 10 * Time.deltaTime);
	}
	void OnTriggerEnter(Collider otherObject)
	{
		if(otherObject.gameObject.tag == "player")
		{
			PL = true;
			target = otherObject;
		}
	}

}
