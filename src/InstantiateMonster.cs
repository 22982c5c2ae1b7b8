/*
 * Spawns a tip object for each stage as the static sence advances, using the static load counter
 * so each stage's spawn happens once.
 */
using Boo.Lang.Runtime;
using UnityEngine;

[System.Serializable]
public class InstantiateMonster : MonoBehaviour
{
	public static int sence;

	public static int load;

	public Transform moster1;

	public Transform moster11;

	public Transform moster15;

	public Transform moster21;

	public Transform end;

	public Transform boss1;

	public Transform tips1;

	public Transform tips2;

	public Transform tips3;

	public Transform tips4;

	public Transform tips5;

	public virtual void Update()
	{
		// Each block runs only when load equals sence and then bumps load, so sence must step
		// through every value in order: if it jumps from 1 to 3 while load is 1, no later block
		// matches.
		if (sence == 0 && load == 0)
		{
			// Stage 0 spawns nothing; it only moves load to 1 so stage 1 can fire.
			load++;
		}
		if (sence == 1 && load == 1)
		{
			load++;
			Object.Instantiate(tips1, new Vector3(Screen.width / 1919.5f, 0.98f, 0f), Quaternion.identity);
		}
		if (sence == 2 && load == 2)
		{
			load++;
			Object.Instantiate(tips2, new Vector3(Screen.width / 1919.5f, 0.98f, 0f), Quaternion.identity);
			// Stage 2 is the one stage that also spawns an enemy besides its tip.
			Object.Instantiate(moster11, new Vector3(-10f, 20f, 0f), Quaternion.identity);
		}
		if (sence == 3 && load == 3)
		{
			load++;
			Object.Instantiate(tips3, new Vector3(Screen.width / 1919.5f, 0.98f, 0f), Quaternion.identity);
		}
		if (sence == 4 && load == 4)
		{
			load++;
			Object.Instantiate(tips4, new Vector3(Screen.width / 1919.5f, 0.98f, 0f), Quaternion.identity);
		}
		if (sence == 5 && load == 5)
		{
			load++;
			Object.Instantiate(tips5, new Vector3(Screen.width / 1919.5f, 0.98f, 0f), Quaternion.identity);
		}
		Debug.Log(RuntimeServices.op_Addition("End = ", sence));
	}
}
