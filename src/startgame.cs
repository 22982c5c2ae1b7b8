/*
 * Waits for the h key, fades the main camera out, then loads level 3 two seconds later.
 */
using UnityEngine;
using System;

[Serializable]
public class startgame : MonoBehaviour
{
    public int Timer;
    public int Timeload;

    public startgame()
    {
        Timeload = 999;
    }

    public virtual void Update()
    {
        Timer = (int)Time.timeSinceLevelLoad;
        if (Input.GetKey("h"))
        {
            Timeload = Timer;
            Camera.main.SendMessage("fadeOut");
        }
        // Whole seconds: pressing h at 4.7 s loads at 6.0 s.
        if((Timer-Timeload)>=2)
            Application.LoadLevel(3);
    }
}
