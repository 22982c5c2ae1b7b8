/*
 * Falls at monsterSpeed units per second, is destroyed at or below y = -20, and clears piaoR.PL
 * when the player touches it.
 */
using UnityEngine;

[System.Serializable]
public class prf : MonoBehaviour
{
    public int monsterSpeed;

    public virtual void Update()
    {
        float distance = monsterSpeed*Time.deltaTime;
        transform.Translate(Vector3.down*distance);
		if(transform.position.y<=-20)
		Destroy(gameObject);
    }
    public virtual void OnTriggerEnter( Collider otherObject)
    {
        if(otherObject.gameObject.tag=="player")
            piaoR.PL=false;

    }
}
