/*
 * Fires a bullet aimed once, on its first Update, at the point in moster14Script.mbx and mby, then
 * moves it in that fixed direction at 35 units per second. It is removed outside y -20 to 20 or x
 * -30 to 30. A player hit destroys it and costs one config.hp, and no other tag affects it.
 */
using System;
using Boo.Lang;
using Runtime = Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class mbScriptdemo14 : MonoBehaviour
{
	/// <summary>
	/// These are shared by every instance and rewritten from each bullet's position every frame.
	/// </summary>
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
		// The aim offset is taken only on the first frame, so later changes to mbx and mby do not
		// steer a bullet already in flight.
		if (check==0)
		{
			deltax = moster14Script.mbx-x;
			deltay = moster14Script.mby-y;
			check = 1;
		}
		// The sign of the tiny replacement value comes from playerScript's position, not from the
		// aim point. This only keeps the ratio below finite and the quadrant branches complete.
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
		float angle;
		// Example: dx -2 and dy 2 take the third branch, so angle = π - atan(1) ≈ 2.36 rad. That
		// gives cos ≈ -0.71 and sin ≈ 0.71, a path up and to the left.
		if (deltax>0.0 && deltay>0.0)
		{
			angle = Runtime.RuntimeServices.UnboxSingle(Runtime.RuntimeServices.Invoke(typeof(Mathf), "Atan", new object[1]
			{
				Runtime.RuntimeServices.UnboxSingle(Runtime.RuntimeServices.Invoke(typeof(Mathf), "Abs", new object[1]
				{
					(deltay/deltax)
				}))
			}));
		}
		else if (deltax<0.0 && deltay<0.0)
		{
			angle = Mathf.PI+Runtime.RuntimeServices.UnboxSingle(Runtime.RuntimeServices.Invoke(typeof(Mathf), "Atan", new object[1]
			{
				Runtime.RuntimeServices.UnboxSingle(Runtime.RuntimeServices.Invoke(typeof(Mathf), "Abs", new object[1]
				{
					(deltay/deltax)
				}))
			}));
		}
		else if (deltax<0.0 && deltay>0.0)
		{
			angle = Mathf.PI-Runtime.RuntimeServices.UnboxSingle(Runtime.RuntimeServices.Invoke(typeof(Mathf), "Atan", new object[1]
			{
				Runtime.RuntimeServices.UnboxSingle(Runtime.RuntimeServices.Invoke(typeof(Mathf), "Abs", new object[1]
				{
					(deltay/deltax)
				}))
			}));
		}
		else
		{
			angle = 2*Mathf.PI-Runtime.RuntimeServices.UnboxSingle(Runtime.RuntimeServices.Invoke(typeof(Mathf), "Atan", new object[1]
			{
				Runtime.RuntimeServices.UnboxSingle(Runtime.RuntimeServices.Invoke(typeof(Mathf), "Abs", new object[1]
				{
					(deltay/deltax)
				}))
			}));
		}
		// The step is split into local right and up moves scaled by cos and sin, so each frame
		// covers bulletSpeed × deltaTime along the aim.
		float step = bulletSpeed*Time.deltaTime;
		base.transform.Translate(Vector3.right*step*Mathf.Cos(angle));
		base.transform.Translate(Vector3.up*step*Mathf.Sin(angle));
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
