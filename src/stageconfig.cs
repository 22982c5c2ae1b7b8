/*
 * Watches twelve static boss flags and, when one reaches its trigger value, runs a timed exit to
 * another scene. Other scripts set the flags, and Update polls them each frame by starting one
 * coroutine per flag. The leaving field stops further polling once an exit begins. Each exit stops
 * the main camera's audio, waits 2 s, asks the camera to fade out and then waits 1 s. It then
 * resets its own flag and several static values on other classes, calls supermodereturn and loads
 * the next level by build index.
 */
using UnityEngine;
using System.Collections;
using System;

/// <summary>
/// Static flags shared with other scripts; they live across scene loads because they are static.
/// </summary>
[Serializable]
public class stageconfig : MonoBehaviour
{
    /// <summary>
    /// Set to true by supermodereturn only when config.superctn was above zero; nothing in this
    /// class clears it.
    /// </summary>
    public static bool return3;

    /// <summary>
    /// boss11 triggers an exit at exactly 3; every other flag below triggers at 1. Each flag is
    /// reset to 0 just before its level loads, because statics survive the load and could fire
    /// again in any scene that also holds this script.
    /// </summary>
    public static int boss11;
    public static int boss12;
    public static int boss2;
    public static int boss22;
    public static int boss3;
    public static int boss32;
    public static int boss4;
    public static int boss42;
    public static int boss5;
    public static int boss52;
    public static int boss53;
    public static int boss54;

    /// <summary>
    /// Set when a check starts its transition. Its flag stays set for the whole 3 second wait, so
    /// no later frame of this scene starts the checks again.
    /// </summary>
    private bool leaving;

    /// <summary>
    /// Every frame starts all twelve checks. A check whose flag is not at its trigger value returns
    /// before its first yield, so it costs only the call.
    /// </summary>
    public virtual void Update()
    {
        if (leaving) return;
        StartCoroutine(stage11());
        StartCoroutine(stage12());
        StartCoroutine(stage2());
        StartCoroutine(stage22());
        StartCoroutine(stage3());
        StartCoroutine(stage32());
        StartCoroutine(stage4());
        StartCoroutine(stage42());
        StartCoroutine(stage5());
        StartCoroutine(stage52());
        StartCoroutine(stage53());
        StartCoroutine(stage54());
    }

    /// <summary>
    /// Runs in every exit after the flag reset and before the load. Example: superctn 2 gives
    /// return3 true, superctn 0 and playerNum 3; with superctn 0 or below nothing changes.
    /// </summary>
    public virtual void supermodereturn()
    {
        if (config.superctn > 0)
        {
            return3 = true;
            config.superctn = 0;
            config.playerNum = 3;
        }
    }

    /// <summary>
    /// Exit to level 6 when boss11 equals 3, the only flag with a trigger other than 1; unlike the
    /// other exits it leaves zhangai.monsterSpeed unchanged.
    /// </summary>
    public virtual IEnumerator stage11()
    {
        if (boss11 == 3)
        {
            // Set before the first yield so the very next Update already skips polling during the
            // 3 second wait.
            leaving = true;
            // Stops the main camera's AudioSource at once, two seconds before the fade starts.
            Camera.main.audio.Stop();

            yield return(new WaitForSeconds(2));

            // SendMessage with default options logs an error if no component on the main camera
            // has a fadeOut method.
            Camera.main.SendMessage("fadeOut");

            // The 1 s wait gives the fade time to run before the scene is replaced.
            yield return(new WaitForSeconds(1));

            // Reset after the waits, so the flag stays at its trigger value until just before
            // loading.
            boss11 = 0;
            paotongzhixian.bullettrue = false;

            supermodereturn();

            Application.LoadLevel(6);
        }
    }

    /// <summary>
    /// Exit to level 7; sets both zhangai and paolp monsterSpeed to 10 and leaves
    /// paotongzhixian.bullettrue unchanged.
    /// </summary>
    public virtual IEnumerator stage12()
    {
        if (boss12 == 1)
        {
            leaving = true;
            Camera.main.audio.Stop();

            yield return(new WaitForSeconds(2));

            Camera.main.SendMessage("fadeOut");

            yield return(new WaitForSeconds(1));

            zhangai.monsterSpeed = 10;
            boss12 = 0;
            paolp.monsterSpeed = 10;

            supermodereturn();

            Application.LoadLevel(7);
        }
    }

    /// <summary>
    /// Exit to level 8; resets zhangai.monsterSpeed but not paotongzhixian.bullettrue.
    /// </summary>
    public virtual IEnumerator stage2()
    {
        if (boss2 == 1)
        {
            leaving = true;
            Camera.main.audio.Stop();

            yield return(new WaitForSeconds(2));

            Camera.main.SendMessage("fadeOut");

            yield return(new WaitForSeconds(1));

            zhangai.monsterSpeed = 10;

            boss2 = 0;

            supermodereturn();

            Application.LoadLevel(8);
        }
    }

    public virtual IEnumerator stage22()
    {
        if (boss22 == 1)
        {
            leaving = true;
            Camera.main.audio.Stop();

            yield return(new WaitForSeconds(2));

            Camera.main.SendMessage("fadeOut");

            yield return(new WaitForSeconds(1));

            zhangai.monsterSpeed = 10;

            boss22 = 0;
            paotongzhixian.bullettrue = false;

            supermodereturn();

            Application.LoadLevel(9);
        }
    }

    public virtual IEnumerator stage3()
    {
        if (boss3 == 1)
        {
            leaving = true;
            Camera.main.audio.Stop();

            yield return(new WaitForSeconds(2));

            Camera.main.SendMessage("fadeOut");

            yield return(new WaitForSeconds(1));

            zhangai.monsterSpeed = 10;
            boss3 = 0;
            paotongzhixian.bullettrue = false;

            supermodereturn();

            Application.LoadLevel(10);
        }
    }

    /// <summary>
    /// Exit to level 11; besides the shared resets it clears zacenai.des and, after
    /// supermodereturn, sets boss32center.phase and zacenter.phase back to 0.
    /// </summary>
    public virtual IEnumerator stage32()
    {
        if (boss32 == 1)
        {
            leaving = true;
            Camera.main.audio.Stop();

            yield return(new WaitForSeconds(2));

            Camera.main.SendMessage("fadeOut");

            yield return(new WaitForSeconds(1));

            zhangai.monsterSpeed = 10;
            boss32 = 0;
            zacenai.des = false;
            paotongzhixian.bullettrue = false;

            supermodereturn();

            boss32center.phase = 0;
            zacenter.phase = 0;

            Application.LoadLevel(11);
        }
    }

    public virtual IEnumerator stage4()
    {
        if (boss4 == 1)
        {
            leaving = true;
            Camera.main.audio.Stop();

            yield return(new WaitForSeconds(2));

            Camera.main.SendMessage("fadeOut");

            yield return(new WaitForSeconds(1));

            zhangai.monsterSpeed = 10;

            boss4 = 0;

            paotongzhixian.bullettrue = false;

            supermodereturn();

            Application.LoadLevel(12);
        }
    }

    /// <summary>
    /// Exit to level 13; also sets paolp35.outSpeed to 10.
    /// </summary>
    public virtual IEnumerator stage42()
    {
        if (boss42 == 1)
        {
            leaving = true;
            Camera.main.audio.Stop();

            yield return(new WaitForSeconds(2));

            Camera.main.SendMessage("fadeOut");

            yield return(new WaitForSeconds(1));

            paolp35.outSpeed = 10;

            zhangai.monsterSpeed = 10;
            boss42 = 0;
            paotongzhixian.bullettrue = false;

            supermodereturn();

            Application.LoadLevel(13);
        }
    }

    public virtual IEnumerator stage5()
    {
        if (boss5 == 1)
        {
            leaving = true;
            Camera.main.audio.Stop();

            yield return(new WaitForSeconds(2));

            Camera.main.SendMessage("fadeOut");

            yield return(new WaitForSeconds(1));

            zhangai.monsterSpeed = 10;

            boss5 = 0;
            paotongzhixian.bullettrue = false;

            supermodereturn();

            Application.LoadLevel(17);
        }
    }

    public virtual IEnumerator stage52()
    {
        if (boss52 == 1)
        {
            leaving = true;
            Camera.main.audio.Stop();

            yield return(new WaitForSeconds(2));

            Camera.main.SendMessage("fadeOut");

            yield return(new WaitForSeconds(1));

            zhangai.monsterSpeed = 10;
            boss52 = 0;
            paotongzhixian.bullettrue = false;

            supermodereturn();

            Application.LoadLevel(18);
        }
    }

    public virtual IEnumerator stage53()
    {
        if (boss53 == 1)
        {
            leaving = true;
            Camera.main.audio.Stop();

            yield return(new WaitForSeconds(2));

            Camera.main.SendMessage("fadeOut");

            yield return(new WaitForSeconds(1));

            zhangai.monsterSpeed = 10;
            boss53 = 0;
            paotongzhixian.bullettrue = false;

            supermodereturn();

            Application.LoadLevel(19);
        }
    }

    public virtual IEnumerator stage54()
    {
        if (boss54 == 1)
        {
            leaving = true;
            Camera.main.audio.Stop();

            yield return(new WaitForSeconds(2));

            Camera.main.SendMessage("fadeOut");

            yield return(new WaitForSeconds(1));

            zhangai.monsterSpeed = 10;
            boss54 = 0;
            paotongzhixian.bullettrue = false;

            supermodereturn();

            // Loads build index 15, lower than the 17, 18 and 19 used by stage5, stage52 and
            // stage53.
            Application.LoadLevel(15);
        }
    }
}
