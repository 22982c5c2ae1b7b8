using System;
using Boo.Lang;
using Runtime = Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class mbScriptdemo14 : MonoBehaviour
{
	public static float x;
	public static float y;
	public static int bulletSpeed = 35;
	public double deltax;
	public double deltay;
	public int check;
	public void Update()
	{
		x = base.transform.position.x;
		y = base.transform.position.y;
		// The aim point is read once from moster14Script.mbx and mby, not from the player.
		if (check==0)
		{
			deltax = (double)(moster14Script.mbx-x);
			deltay = (double)(moster14Script.mby-y);
			check = 1;
		}
		// The zero-delta nudge picks its sign from the player's position rather than the aim
		// point.
		if (deltax==0.0)
		{
			if (playerScript.y>=y)
			{
				deltax = 9.9999999747524271E-08;
			}
			else
			{
				deltax = -9.9999999747524271E-08;
			}
		}
		if (deltay==0.0)
		{
			if (playerScript.x>=x)
			{
				deltay = 9.9999999747524271E-08;
			}
			else
			{
				deltay = -9.9999999747524271E-08;
			}
		}
		float num;
		// The angle comes from the quadrant: for dx = 1, dy = -1 it gives 2π - π/4 ≈ 5.50 rad.
		if (deltax>0.0 && deltay>0.0)
		{
			num = (float)Runtime.RuntimeServices.UnboxSingle(Runtime.RuntimeServices.Invoke(typeof(Mathf), "Atan", new object[1]
			{
				(object)Runtime.RuntimeServices.UnboxSingle(Runtime.RuntimeServices.Invoke(typeof(Mathf), "Abs", new object[1]
				{
					(deltay/deltax)
				}))
			}));
		}
		else if (deltax<0.0 && deltay<0.0)
		{
			num = (float)(3.1415927410125732+Runtime.RuntimeServices.UnboxSingle(Runtime.RuntimeServices.Invoke(typeof(Mathf), "Atan", new object[1]
			{
				(object)Runtime.RuntimeServices.UnboxSingle(Runtime.RuntimeServices.Invoke(typeof(Mathf), "Abs", new object[1]
				{
					(deltay/deltax)
				}))
			})));
		}
		else if (deltax<0.0 && deltay>0.0)
		{
			num = (float)(3.1415927410125732-Runtime.RuntimeServices.UnboxSingle(Runtime.RuntimeServices.Invoke(typeof(Mathf), "Atan", new object[1]
			{
				(object)Runtime.RuntimeServices.UnboxSingle(Runtime.RuntimeServices.Invoke(typeof(Mathf), "Abs", new object[1]
				{
					(deltay/deltax)
				}))
			})));
		}
		else
		{
			num = (float)(6.2831854820251465-Runtime.RuntimeServices.UnboxSingle(Runtime.RuntimeServices.Invoke(typeof(Mathf), "Atan", new object[1]
			{
				(object)Runtime.RuntimeServices.UnboxSingle(Runtime.RuntimeServices.Invoke(typeof(Mathf), "Abs", new object[1]
				{
					(deltay/deltax)
				}))
			})));
		}
		// The bullet travels at 35 units per second along the fixed angle.
		float num2 = (float)(bulletSpeed*Time.deltaTime);
		base.transform.Translate(Vector3.right*num2*Mathf.Cos(num));
		base.transform.Translate(Vector3.up*num2*Mathf.Sin(num));
		// The bullet is destroyed once it leaves x ±30 or y ±20.
		if (base.transform.position.y<=-20f || base.transform.position.y>=20f)
		{
			Destroy(base.gameObject);
		}
		if (base.transform.position.x<=-30f || base.transform.position.x>=30f)
		{
			Destroy(base.gameObject);
		}
	}
	
	public void OnTriggerEnter(Collider otherObject)
	{
		if (otherObject.gameObject.tag=="player")
		{
			Destroy(base.gameObject);
			config.hp--;
		}
	}
}
