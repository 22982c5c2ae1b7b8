using UnityEngine;

[System.Serializable]
public class pingyu6 : MonoBehaviour
{
	// Update is called once per frame
	void Update ()
	{
		// Rating for more than 100 deaths.
		if(config.dead > 100)
		{
			Color color = gameObject.renderer.material.color;
			color.a = 1;
			gameObject.renderer.material.color = color;
		}
	}
}
