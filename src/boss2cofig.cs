[System.Serializable()]
public class boss2cofig : UnityEngine.MonoBehaviour
{
	public UnityEngine.Transform target;

	public virtual void  Update()
	{
		// When the host reaches y 18, scrolling stops for the target and all zhangai objects; the
		// static speed affects every instance.
		if( ((boss2cofig)(this)).transform.position.y <= 18 )
		{
			((bankScript)(object)( (UnityEngine.Component)(this.target) ).GetComponent(typeof(bankScript))).monsterSpeed = ((int)(0));
			zhangai.monsterSpeed = ((int)(0));
		}
	}
}
