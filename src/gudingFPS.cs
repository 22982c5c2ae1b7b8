/*
 * Sets Unity's target frame rate to 60 when this object awakes.
 */
using UnityEngine;

public class gudingFPS : MonoBehaviour {
	 
	 
	void Awake() {
    Application.targetFrameRate = 60;
	}
}
