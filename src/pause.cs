/*
 * Toggles pause on each press of h: bo holds the state, Time.timeScale switches between 0 and 1,
 * and the attached audio pauses or plays to match.
 */
using UnityEngine;

[System.Serializable]
public class pause : MonoBehaviour
{
    public bool bo = false;
    // Update is called once per frame
    void Update(){
        if (Input.GetKeyDown("h") && bo == false)
        {
            Time.timeScale = 0;
            audio.Pause();
            bo = true;
        }
        else if (Input.GetKeyDown("h") && bo == true)
        {
            Time.timeScale = 1;
            audio.Play();
            bo = false;
        }
    }
}	
