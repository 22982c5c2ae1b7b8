using UnityEngine;

[System.Serializable]
public class pingyu3 : MonoBehaviour
{
	// Update is called once per frame
	void Update ()
	{
		// Rating for 4 to 10 deaths; the ranges never overlap.
		if(config.dead > 3 && config.dead <= 10)
		{
			Color color = gameObject.renderer.material.color;
			color.a = 1;
			gameObject.renderer.material.color = color;
		}
	}
}
