/*
 * Static game state: score, lives in playerNum, a hit counter in hp, and stage and continue
 * counters. Each frame, once 2 whole seconds have passed since playerScript.Timer and playerApp is
 * set, it spends a life and respawns the player. With no lives left it fades out, then after 4
 * seconds loads level 16 when superctn is 0. Otherwise it resets shared stage state and reloads
 * level ctnu. Main copies ctnum into ctnu and sets playerNum from superctn.
 */
using UnityEngine;

[System.Serializable()]
public class config : MonoBehaviour 
{
	static public int playerScore;
	static public int playerSpeed = 20;
	static public int hp = 0;
	
	static public int Timeload;
	public Transform player;
	static public int playerNum = 3;
	static public bool playerApp;
	static public int hanger = 0;
	static public int ctnu;
	public int ctnum;
	static public bool supermode = true;
	static public int superctn = 0;
	static public int dead = 0;
	static public int qmode;
	
	public virtual  void  Update()
	{		
		// Truncated to whole seconds, so the 2- and 4-second gaps below are measured in whole
		// seconds.
		config.Timeload = (int)Time.time;
				
		Debug.Log(config.Timeload);
		
		if( ( config.Timeload - playerScript.Timer >= 2 ) && config.playerApp)
		{
			// Example: playerNum 3 becomes 2 and a player appears at (0, -16, 0); clearing
			// playerApp stops this from repeating next frame.
			if (  0 < config.playerNum )
			{	
				config.hp = 0;
				config.playerNum = config.playerNum - 1;
				config.supermode = true;
				
				Object.Instantiate(player, new Vector3(0, -16, 0), Quaternion.identity);   
				
				 config.playerApp = false;
			
			}	
			
			// With no lives left playerApp stays set, so fadeOut is sent every frame until a
			// 4-second branch below clears it.
			if( ( config.Timeload - playerScript.Timer >= 2 ) && config.playerNum == 0 && config.playerApp)
			{
				
				Camera.main.SendMessage("fadeOut");
			}
			
			if( ( config.Timeload - playerScript.Timer >= 4 ) && config.playerNum == 0 && config.playerApp && config.superctn == 0)
			{
				
				 config.playerApp = false;
			
				 Application.LoadLevel(16);
			}
			
			
			// With superctn above 0, the boss counters, gun flags, phases, speeds and score are
			// reset. superctn then rises by one and the level stored in ctnu is reloaded instead
			// of level 16.
			if( ( config.Timeload - playerScript.Timer >= 4 ) && config.playerNum == 0 && config.playerApp && config.superctn > 0)
			{
								
				stageconfig.boss11 = 0;
				stageconfig.boss12 = 0;
				stageconfig.boss2 = 0;
				stageconfig.boss22 = 0;
				stageconfig.boss3 = 0;
				stageconfig.boss32 = 0;
				stageconfig.boss4 = 0;
				stageconfig.boss42 = 0;
				stageconfig.boss5 = 0;
				zhangai.monsterSpeed = 10;
				paotongzhixian.bullettrue = false;
				zacenai.des = false;
				paolp35.outSpeed = 10;
				paolp.monsterSpeed = 10;
				config.supermode = true;
				config.hp = 0;
				config.hanger = 0;
				config.playerApp = false;
				config.superctn = config.superctn + 1;
				zacenter.phase = 0;
				boss32center.phase = 0;
				config.playerScore = 0;
				
				
				
				ptshitou.bullettrue = false;
				boss1paotonggenzong.bullettrue = false;
				paotong2b.bullettrue = false;
				bossfpaotong.bullettrue = false;
				bossfpaotonggenzong2.bullettrue = false;
				bossfpaotonggenzong.bullettrue = false;
				 
				 
				Application.LoadLevel(config.ctnu);
				 
			}
			
		}
		
		
	}
	
	public virtual void  Main()
	{
		config.ctnu = ctnum;
		
		// Example: superctn 2 gives playerNum 30; superctn 0 leaves playerNum as it was.
		if(config.superctn == 1)
		{
			config.playerNum = 10;
		}
		if(config.superctn == 2)
		{
			config.playerNum = 30;
		}
		if(config.superctn >=3)
		{
			config.playerNum = 999;
		}
	}

}
