/*
 * Plays a sprite-sheet animation by moving the texture offset to the next cell of a colCount by
 * rowCount grid every fireRate seconds. When once is set, it destroys itself when the cell index
 * reaches 5.
 */
using UnityEngine;
using System;

[Serializable]
public class tietudonghua : MonoBehaviour {
	public int colCount = 4;
	public int rowCount = 4;
	public int rowNumber = 0;
	public int colNumber = 0;
	public int totalCells = 4; 
	public Vector2 offset = new Vector2();
	public int fps = 10;
	public bool once;
	public int index = 0; 
	public float fireRate=0.1f;
	private float nextFire = 0.0f;
	void Update(){
						if( Time.time<= nextFire ){}
						else{nextFire=Time.time+fireRate;
						index++;}
						index %= totalCells;
						Vector2 size = new Vector2(1.0f / colCount, 1.0f / rowCount);
						int u = index % colCount;
						int v = (index / colCount) ;
						// Example on a 4 by 4 grid: index 6 gives u 2, v 1 and size 0.25, so the
						// offset is (0.5, 0.5). Rows are counted down from the top because texture
						// V runs upward.
						offset = new Vector2((u+colNumber) * size.x, 1.0f - size.y - (v+rowNumber) * size.y);
						renderer.material.SetTextureOffset("_MainTex", offset);
						renderer.material.SetTextureScale("_MainTex", size);
						if(once==true && index == 5) 
			                	Destroy(gameObject);
	}
}
