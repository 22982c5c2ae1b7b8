/*
 * Spins about z at RotationSpeed degrees per second, but only once the object is at or below y 25.
 */
using UnityEngine;

[System.Serializable]
public class RotatingObject : MonoBehaviour
{
	public static int num;

	public float RotationSpeed;

	public virtual void Update()
	{
		if (base.transform.position.y <= 25f)
		{
			base.transform.Rotate(0f, 0f, RotationSpeed * Time.deltaTime);
		}
	}
}
