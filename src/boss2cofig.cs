/*
 * From y 18 down, each frame zeroes monsterSpeed on target's bankScript and the static
 * zhangai.monsterSpeed.
 */
using UnityEngine;

[System.Serializable()]
public class boss2cofig : MonoBehaviour
{
	public Transform target;

	public virtual void  Update()
	{
		if( transform.position.y <= 18 )
		{
			((bankScript)target.GetComponent(typeof(bankScript))).monsterSpeed = 0;
			zhangai.monsterSpeed = 0;
		}
	}
}
