using UnityEngine;

[System.Serializable]
public class pingyu7 : MonoBehaviour
{
	// Update is called once per frame
	void Update ()
	{
		// Shown for more than 30 deaths, only when qmode is 0.
		if(config.dead > 30 && config.qmode == 0)
		{
			Color color = gameObject.renderer.material.color;
			color.a = 1;
			gameObject.renderer.material.color = color;
		}
	}
}
