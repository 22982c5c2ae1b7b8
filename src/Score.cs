/*
 * Draws two top-left labels on each GUI pass, showing config.playerScore and config.playerNum.
 */
using Boo.Lang.Runtime;
using UnityEngine;

[System.Serializable]
public class Score : MonoBehaviour
{
	public virtual void OnGUI()
	{
		GUI.Label(new Rect(10f, 10f, 200f, 50f), RuntimeServices.op_Addition("Score: ", config.playerScore));
		GUI.Label(new Rect(10f, 30f, 200f, 50f), RuntimeServices.op_Addition("Player: ", config.playerNum));
	}
}
