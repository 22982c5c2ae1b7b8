using UnityEngine;

[System.Serializable]
public class pingyu2 : MonoBehaviour
{
	// Update is called once per frame
	void Update ()
	{
		// Rating for 1 to 3 deaths; the boundaries match the neighbouring screens.
		if(config.dead > 0 && config.dead <= 3)
		{
			Color color = gameObject.renderer.material.color;
			color.a = 1;
			gameObject.renderer.material.color = color;
		}
	}
}
