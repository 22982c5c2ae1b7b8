/*
 * Checks how static flags in stageconfig and config drive stage changes. These cover stopping the
 * camera's music, timing the fade, loading the next level, and resetting speeds and flags. They
 * also cover trading leftover continues for lives, the stage tip sign, and the staff roll counter.
 */
using UnityEngine;
using Xunit;

/// <summary>Stage progression.</summary>
public class StageTests : Game
{
	/// <summary>Counts the fadeOut messages that the camera receives.</summary>
	class FadeCounter : MonoBehaviour
	{
		public int count;
		void fadeOut() => count++;
	}

	/// <summary>
	/// Starts the fade script's audio and adds a stageconfig, so a test can see whether a stage
	/// change stops the music.
	/// </summary>
	static AudioSource Music(fadeScript fade)
	{
		var music = fade.audio;
		music.Play();
		new GameObject("state").AddComponent<stageconfig>();
		return music;
	}

	[Fact]
	public void Three_elites_down_stop_the_music_fade_after_two_seconds_and_load_the_next_stage_a_second_later()
	{
		var fade = MainCamera();
		var fades = fade.gameObject.AddComponent<FadeCounter>();
		var music = Music(fade);
		config.superctn = 2;
		config.playerNum = 30;
		paotongzhixian.bullettrue = true;
		stageconfig.boss11 = 3;

		// With boss11 at 3, the music stops within the first step. The alpha is still 0 after 120
		// more steps and passes 0.9 by step 180, with one fadeOut sent. The 181st step loads level
		// 6.
		Engine.Step(1);
		Assert.False(music.isPlaying);
		Engine.Step(120);
		Assert.Equal(0, fade.alpha);
		Engine.Step(59);
		Assert.Equal(0, Application.loadedLevel);
		Assert.True(fade.alpha > 0.9f);
		Assert.Equal(1, fades.count);
		Engine.Step(1);
		// The load also clears boss11, and the two leftover continues turn the 30 lives into 3.
		Assert.Equal((6, 0, 0, 3), (Application.loadedLevel, stageconfig.boss11, config.superctn, config.playerNum));
		Assert.True(stageconfig.return3);
		Assert.False(paotongzhixian.bullettrue);
	}

	[Theory]
	[InlineData("boss11", 1, 0)]
	[InlineData("boss12", 1, 7)]
	[InlineData("boss2", 1, 8)]
	[InlineData("boss22", 1, 9)]
	[InlineData("boss3", 1, 10)]
	[InlineData("boss32", 1, 11)]
	[InlineData("boss4", 1, 12)]
	[InlineData("boss42", 1, 13)]
	[InlineData("boss5", 1, 17)]
	[InlineData("boss52", 1, 18)]
	[InlineData("boss53", 1, 19)]
	[InlineData("boss54", 1, 15)]
	[InlineData("boss12", 2, 0)]
	public void Each_stage_flag_at_its_trigger_resets_the_speeds_and_loads_its_next_level(string flag, int value, int next)
	{
		var music = Music(MainCamera());
		// The flag is set by name on its static field. Neither boss11 at 1 nor boss12 at 2 is a
		// trigger, so level 0 stays loaded for those rows.
		Set(typeof(stageconfig), flag, value);
		zhangai.monsterSpeed = 3;

		// 181 steps match the one-step stop plus three seconds before the load in the test above.
		Engine.Step(181);
		Assert.Equal(next, Application.loadedLevel);
		Assert.Equal(next == 0 ? value : 0, Get(typeof(stageconfig), flag));
		// A load resets zhangai.monsterSpeed from 3 to 10 and clears the flag. Without a load,
		// both keep their values and the music plays on.
		Assert.Equal(next == 0 ? 3 : 10, zhangai.monsterSpeed);
		Assert.Equal(next == 0, music.isPlaying);
	}

	[Theory]
	[InlineData(2, 30, true, 0, 3)]
	[InlineData(0, 30, false, 0, 30)]
	public void Leftover_continues_are_cashed_in_for_three_lives(int continues, int lives, bool cashedIn, int continuesAfter, int livesAfter)
	{
		config.superctn = continues;
		config.playerNum = lives;
		new GameObject("state").AddComponent<stageconfig>().supermodereturn();
		Assert.Equal((cashedIn, continuesAfter, livesAfter), (stageconfig.return3, config.superctn, config.playerNum));
	}

	[Fact]
	public void The_stage_tip_sign_spawns_once_slides_in_rests_and_slides_out()
	{
		// The first step runs the spawner before sence becomes 1. After that, exactly one sign
		// appears and slides to a fixed x. It moves up to about y 0.835 and then 0.93, and it is
		// gone 178 steps in.
		var spawner = new GameObject("spawner").AddComponent<InstantiateMonster>();
		var sign = Prefab<tips>();
		sign.monsterSpeed = 0.6;
		sign.app = 2;
		spawner.tips1 = sign.transform;
		Engine.Step(1);
		InstantiateMonster.sence = 1;

		Engine.Step(60);
		var shown = Object.FindObjectOfType<tips>();
		Assert.Equal(1, Count<tips>());
		Assert.Equal(1920 / 1919.5f, shown.transform.position.x, 4);
		Engine.Step(58);
		Assert.InRange(shown.transform.position.y, 0.825f, 0.845f);
		Engine.Step(30);
		Assert.InRange(shown.transform.position.y, 0.9f, 0.95f);
		Engine.Step(30);
		Assert.Equal(0, Count<tips>());
	}

	[Fact]
	public void The_staff_roll_counts_every_frame_at_or_below_zero_toward_the_last_flag()
	{
		// The three steps at y 1 add nothing, and the three steps at y 0 add one each, leaving
		// boss54 at 3.
		var staff = Spawn<staffover>(0, 1);
		Engine.Step(3);
		staff.transform.position = new Vector3(0, 0, 0);
		Engine.Step(3);
		Assert.Equal(3, stageconfig.boss54);
	}
}
