/*
 * Fires a bullet aimed once at the point in mosterTest1.mbx and mby, then moves it along that
 * fixed heading at 35 units per second. It is removed outside y -20 to 20 or x -30 to 30. Only a
 * player hit matters: it destroys the bullet and costs one config.hp.
 */
using System;
using Boo.Lang;
using Runtime = Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class mbScriptdemo2 : MonoBehaviour
{
	/// <summary>
	/// These are static positions that every mbScriptdemo2 instance overwrites each frame, so they
	/// reflect the last bullet updated.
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
		// check turns to 1 after the first frame, freezing deltax and deltay for the rest of the
		// bullet's life.
		if (check==0)
		{
			deltax = mosterTest1.mbx-x;
			deltay = mosterTest1.mby-y;
			check = 1;
		}
		// A zero dx or dy becomes a tiny signed value chosen from playerScript's position. This
		// keeps dy/dx defined and routes the bullet into one of the four quadrant cases.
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
		// Example: dx -1 and dy -1 take the second branch, so angle = π + atan(1) ≈ 3.93 rad. Both
		// cos and sin are then ≈ -0.71, moving the bullet down and to the left.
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
		// Speed is static here, so changing bulletSpeed affects every mbScriptdemo2 bullet at
		// once.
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
