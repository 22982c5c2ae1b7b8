/*
 * Spins this object about its z axis at rotate degrees per second.
 */
using UnityEngine;

[System.Serializable]
public class BackgroundRotator : MonoBehaviour
{
	public int rotate;

	public virtual void Update()
	{
		base.transform.Rotate(0f, 0f, rotate * Time.deltaTime);
	}
}
