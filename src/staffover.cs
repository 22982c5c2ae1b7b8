/*
 * Increments stageconfig.boss54 once per frame while its y is at or below 0.
 */
using UnityEngine;

[System.Serializable]
public class staffover : MonoBehaviour
{
	public staffover ()
	{
	}

    public virtual void Update()
    {
        if (transform.position.y <= 0) 
        

            stageconfig.boss54++;

    }
}
