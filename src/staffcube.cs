/*
 * Falls at monsterSpeed units per second and loses hp on bullet hits: 1 for bullet, 5 for bullet2.
 * Once hp is below zero, its material keeps only its red channel and alpha, and it is destroyed at
 * or below y = -20.
 */
using UnityEngine;

[System.Serializable]
public class staffcube : MonoBehaviour
{
    public int monsterSpeed;
    public int hp;
    public bool reast = true;
    public float fireRate = 0.3f;
    private float nextFire;

    public virtual void Update()
    {
        float distance = monsterSpeed * Time.deltaTime;
        transform.Translate(Vector3.down * distance);
        if (hp < 0)
        {
		int red=0;
        // The colour is reread after the green write, so both changes stick and the material ends
        // with g and b at 0. This runs again every frame while hp stays negative.
        Color color = gameObject. renderer.material.color;
        color.g=red;
        gameObject.renderer.material.color=color;
		int black=0;
        Color color2 = gameObject.renderer.material.color;
        color2.b=black;
        gameObject.renderer.material.color=color2;
        }
            
        if (transform.position.y <= -20)
            Destroy(gameObject);
    }

    public virtual void OnTriggerEnter( Collider otherObject)
    {
        if(otherObject.gameObject.tag=="bullet")
            hp--;
       // For example, hp 3 hit once by bullet2 becomes -2, which turns the colour the same frame.
       if(otherObject.gameObject.tag=="bullet2")
            hp-=5;
        
    }
}
