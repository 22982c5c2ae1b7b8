/// <summary>
/// Sets the continue target scene from num.
/// </summary>
[System.Serializable()]
public class ctn : UnityEngine.MonoBehaviour 
{
	public int num;
	
	public virtual void  Update()
	{
		
	}
 
	public virtual void  Main()
	{
		config.ctnu = ((int)(num));
	} 
}
