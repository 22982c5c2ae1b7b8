/*
 * Each frame it syncs playerScript.Timer to config.Timeload and sets full volume. From 2 seconds
 * after level load it sends fadeOut every frame, and at 4 it zeroes both hp values and loads scene
 * index 2.
 */
using UnityEngine;

[System.Serializable]
public class stage : MonoBehaviour
{
	public stage ()
	{
	}
	
	public virtual void Update ()
	{
		float x = Time.timeSinceLevelLoad;
		playerScript.Timer=config.Timeload;
        AudioListener.volume = 1;

        if(x>=2)
        {
            Camera.main.SendMessage("fadeOut");
        }
        if(x>=4)
        {
            config.hp=0;
            moster5Script.hp=0;
            Application.LoadLevel(2);
        }
	}

    public virtual void OnGUI()
    {
         GUI.Label(new Rect(Screen.width / 2,Screen.height / 2,200,50), "Test Demo ");
    }
}
