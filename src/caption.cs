/*
 * From num seconds after the level loads, tells the main camera to fadeOut each frame, and two
 * seconds later loads level 4.
 */
using UnityEngine;

[System.Serializable()]
public class caption : MonoBehaviour
{
	public int num;
	
	public virtual void  Update()
	{
		float time = Time.timeSinceLevelLoad;
		
		if( time >= num )
		{
			Camera.main.SendMessage("fadeOut");
		}
		
		if( time >= num + 2 )
		{
			Application.LoadLevel(4);
		}
	}
}
