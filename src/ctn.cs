/*
 * Main copies the inspector value num into the static config.ctnu; Update does nothing.
 */
using UnityEngine;

[System.Serializable()]
public class ctn : MonoBehaviour 
{
	public int num;
	
	public virtual void  Update()
	{
		
	}
 
	public virtual void  Main()
	{
		config.ctnu = num;
	} 
}
