using UnityEngine;

[System.Serializable]
public class pingyu5 : MonoBehaviour
{
	// Update is called once per frame
	void Update ()
	{
		// Rating for 31 to 100 deaths; the ranges never overlap.
		if(config.dead > 30 && config.dead <= 100)
		{
			Color color = gameObject.renderer.material.color;
			color.a = 1;
			gameObject.renderer.material.color = color;
		}
	}
}
