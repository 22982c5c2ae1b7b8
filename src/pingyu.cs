using UnityEngine;

[System.Serializable]
public class pingyu : MonoBehaviour
{
	// Update is called once per frame
	void Update ()
	{
		// Shown by making the material opaque when there were no deaths.
		if(config.dead <= 0)
		{
			Color color = gameObject.renderer.material.color;
			color.a = 1;
			gameObject.renderer.material.color = color;
		}
	}
}
