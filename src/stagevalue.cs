using UnityEngine;
using System;

[Serializable]
public class stagevalue : MonoBehaviour
{
    private float NewLSPTime;

    public virtual void Update()
    {
        disappear();
    }

    /// <summary>
    /// Alpha moves by 0.1 every 0.1 s. From 0 it reaches 1 after one second during the first 5
    /// seconds.
    /// </summary>
    public virtual void disappear()
    {
        float TimersDelay = 0.1f;
        if (Time.timeSinceLevelLoad < 5 && Time.timeSinceLevelLoad > NewLSPTime)
        {
            if (this.gameObject.renderer.material.color.a < 1)
            {
                NewLSPTime = Time.timeSinceLevelLoad + TimersDelay;
                float fadeInAlpha = this.gameObject.renderer.material.color.a + 0.1f;
                Color fadeInColor = this.gameObject.renderer.material.color;
                fadeInColor.a = fadeInAlpha;
                this.gameObject.renderer.material.color = fadeInColor;
            }
        }
        // After 5 seconds it drops by 0.1 every 0.1 s with no lower bound, and the object is
        // removed after 10 seconds.
        if (Time.timeSinceLevelLoad > NewLSPTime && Time.timeSinceLevelLoad > 5)
        {
            NewLSPTime = Time.timeSinceLevelLoad+TimersDelay;
            float fadeOutAlpha = this.gameObject.renderer.material.color.a - 0.1f;
            Color fadeOutColor = this.gameObject.renderer.material.color;
            fadeOutColor.a = fadeOutAlpha;
            this.gameObject.renderer.material.color = fadeOutColor;
        }
        if (Time.timeSinceLevelLoad > 10)
            Destroy(gameObject);
    }
}
