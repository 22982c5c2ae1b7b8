/// <summary>
/// Caption screen: fades the camera at num seconds and loads scene 4 two seconds later.
/// </summary>
[System.Serializable()]
public class caption : UnityEngine.MonoBehaviour
{
	public int num;
	
	public virtual void  Update()
	{
		// Time since this scene loaded, so the countdown restarts with each load.
		float _time = ((float)(UnityEngine.Time.timeSinceLevelLoad));
		
		// Sends fadeOut on every frame from num seconds on, not just once.
		if( _time >= ((caption)(this)).num )
		{
			((UnityEngine.Component)(UnityEngine.Component)(((UnityEngine.Camera)(UnityEngine.Camera.main)))).SendMessage("fadeOut");
		}
		
		if( _time >= ( ((int)(((caption)(this)).num)) + 2 ) )
		{
			UnityEngine.Application.LoadLevel(4);
		}
	}
}
