/*
 * Fires an aimed enemy bullet. On its first Update it records the offset to the player, picking
 * playerScript or playerScript_two by config.hanger. It turns that offset into an angle with a
 * quadrant-by-quadrant arctangent and then travels along that fixed direction at bulletSpeed. It
 * is removed outside y -20 to 20 or x -30 to 30, and a player hit destroys it and costs one
 * config.hp.
 */
using System;
using Boo.Lang;
using Runtime = Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class mbScriptdemo : MonoBehaviour
{
	/// <summary>
	/// These are static, so every live bullet overwrites them with its own position each frame.
	/// They hold the position of whichever instance ran last.
	/// </summary>
	public static float x;
	public static float y;
	public static int bulletSpeed = 20;

	public int check;
	
	public double deltax;
	public double deltay;
	public void Update()
	{
		x = base.transform.position.x;
		y = base.transform.position.y;
		// check latches after the first frame, so the bullet keeps its first aim and does not home
		// in.
		if (check==0)
		{
			if (config.hanger==0)
			{
				deltax = playerScript.x-x;
				deltay = playerScript.y-y;
			}
			else
			{
				deltax = playerScript_two.x-x;
				deltay = playerScript_two.y-y;
			}
			check = 1;
		}
		// A zero component is replaced by a tiny value whose sign follows playerScript's position
		// relative to this bullet. This keeps the division nonzero, so exactly one of the four
		// branches below applies.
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
		// Atan of |dy/dx| gives a first-quadrant angle, and each branch moves it into the right
		// quadrant. Example: dx 3 and dy -4 fall to the last branch, so angle = 2π - atan(4/3) ≈
		// 5.36 rad. Then cos is 0.6 and sin is -0.8, which sends it right and down.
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
		// Both Translate calls move along the object's own right and up axes, so the path is
		// relative to the bullet's rotation.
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
		if (otherObject.gameObject.tag=="moster2")
		{
			Destroy(base.gameObject);
		}
	}
}
