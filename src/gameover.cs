/*
 * Reads keys on the game-over screen: H starts a normal continue, and Q starts a super continue
 * after bumping config.qmode. Both coroutines disable the script, fade the main camera, wait one
 * second, zero the boss counters in stageconfig, reset shared static speeds, phases and firing
 * flags, clear score, hp and hanger, and reload the level named by config.ctnu.
 */
using UnityEngine;
using System.Collections;

public class gameover : MonoBehaviour {
	 
	// Update is called once per frame
	 void Update () {
	 	
	 	
	 	if(Input.GetKeyDown("h"))

     
      StartCoroutine(this.ctn());
	 
	 if(Input.GetKeyDown("q" )){
	 	
	 	 // qmode counts requested super continues; it rises before superctn starts and neither
	 	 // coroutine resets it.
	 	 config.qmode = config.qmode + 1;
	 	
     StartCoroutine(superctn());
	 	
	 }	
	 	        
	 
	 
	   	
	   	}
	   	
	   	
	   	
	   
 IEnumerator  ctn  ()
{
// One continue per game over: the script stops reading keys while this runs.
enabled = false;
Camera.main.SendMessage("fadeOut");

//wait
yield return new WaitForSeconds (1);

//stage config
stageconfig.boss11 = 0;
stageconfig.boss12 = 0;
	stageconfig.boss2 = 0;
	stageconfig.boss22 = 0;
		stageconfig.boss3 = 0;
		stageconfig.boss32 = 0;
		stageconfig.boss4 = 0;
		stageconfig. boss42 = 0;
		
		stageconfig.boss5 = 0;
		
        zhangai.monsterSpeed = 10;
		paotongzhixian.bullettrue = false;
		zacenai.des = false;
		paolp35.outSpeed = 10;
		paolp.monsterSpeed = 10;
		//config
	    config.supermode = true;
		
        // hanger 0 makes jingyingbing2boss track playerScript again; the hanger pickups set it to
        // 1 or 2.
        config.hp = 0;
        config.hanger = 0;
		zacenter.phase = 0;
		boss32center.phase = 0;
		config.playerScore = 0;
		// Only the normal continue restores three lives; superctn leaves config.playerNum as it
		// is.
		config.playerNum = 3;
		
		ptshitou.bullettrue = false;
		boss1paotonggenzong.bullettrue = false;
		
		paotong2b.bullettrue = false;
		
		bossfpaotong.bullettrue = false;
		bossfpaotonggenzong2.bullettrue = false;
		bossfpaotonggenzong.bullettrue = false;
		
		
		//reload
        Application.LoadLevel(config.ctnu);
        
}

    IEnumerator  superctn	()
{
enabled = false;
Camera.main.SendMessage("fadeOut");

//wait
yield return new WaitForSeconds (1);

//stage config
stageconfig.boss11 = 0;
stageconfig.boss12 = 0;
	stageconfig.boss2 = 0;
	stageconfig.boss22 = 0;
		stageconfig.boss3 = 0;
		stageconfig.boss32 = 0;
		stageconfig.boss4 = 0;
		stageconfig. boss42 = 0;
        
		
		stageconfig.boss5 = 0;
        zhangai.monsterSpeed = 10;
		paotongzhixian.bullettrue = false;
		zacenai.des = false;
		paolp35.outSpeed = 10;
		paolp.monsterSpeed = 10;
		//config
	    config.supermode = true;
		
        config.hp = 0;
        config.hanger = 0;
        
        config.playerApp = false;
		
        // Counts super continues; unlike qmode, it is raised only after the one-second fade delay.
        config.superctn++;
		zacenter.phase = 0;
		boss32center.phase = 0;
	    config.playerScore = 0;
		ptshitou.bullettrue = false;
		boss1paotonggenzong.bullettrue = false;
		
		paotong2b.bullettrue = false;
		
		bossfpaotong.bullettrue = false;
		bossfpaotonggenzong2.bullettrue = false;
		bossfpaotonggenzong.bullettrue = false;
	
		
		//reload
		
        Application.LoadLevel(config.ctnu);
}
	 
}
