using UnityEngine;
using System;

/// <summary>
/// Descends to y 0 and stops (in phase 4 it rises instead); the shared static phase sets the motion
/// of every instance.
/// </summary>
[Serializable]
public class zacenter : MonoBehaviour {
	
	public static int phase;
	
	void Update () {
		if(transform.position.y>0 && phase!=4)
			transform.Translate(Vector3.down * 10 * Time.deltaTime);
		if(transform.position.y<=0)
			transform.Translate(Vector3.down * 0 * Time.deltaTime);
		// Phases 1 and 3 spin at 30 degrees per second; 2 and 4 do not turn.
		if(phase==1)
			transform.Rotate(0,0,30*Time.deltaTime,Space.Self);
		if(phase==2)
			transform.Rotate(0,0,0*Time.deltaTime,Space.Self);
		if(phase==3)
			transform.Rotate(0,0,30*Time.deltaTime,Space.Self);
		if(phase==4){
			transform.Rotate(0,0,0*Time.deltaTime,Space.Self);
			// Phase 4 moves the object upward at 5 per second.
			transform.Translate(Vector3.down * -5 * Time.deltaTime);}
	}
}
