using UnityEngine;

[System.Serializable]
public class pingyu4 : MonoBehaviour
{
	// Update is called once per frame
	void Update ()
	{
		// Rating for 11 to 30 deaths; the ranges never overlap.
		if(config.dead > 10 && config.dead <= 30)
		{
			Color color = gameObject.renderer.material.color;
			color.a = 1;
			gameObject.renderer.material.color = color;
		}
	}
}
