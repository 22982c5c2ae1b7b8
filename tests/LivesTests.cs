/*
 * Lives, game over and continues are checked through a config object built by State. Tests count
 * ship clones, read config and stageconfig statics and the level index, and use Engine.loader to
 * rebuild a level's objects whenever one is loaded.
 */
using System;
using UnityEngine;
using Xunit;

/// <summary>Lives, game over and continues.</summary>
public class LivesTests : Game
{
	static config State(int ctnum)
	{
		var state = new GameObject("state").AddComponent<config>();
		// The ship prefab is tagged player; ctnum is the level that a continue reloads.
		state.player = Prefab<Rigidbody>("player", "ship").transform;
		state.ctnum = ctnum;
		return state;
	}

	[Fact]
	public void A_death_respawns_after_two_seconds_until_no_life_is_left_then_game_over_and_H_continues()
	{
		var fade = MainCamera();
		var state = State(2);
		Engine.loader = level =>
		{
			fade = MainCamera();
			new GameObject("game over").AddComponent<gameover>();
		};
		config.playerApp = true;

		// playerApp asks for a new ship: after 119 frames there is none yet and 3 lives remain. At
		// frame 120 (two seconds) one appears at y -16 and a life is spent.
		Engine.Step(119);
		Assert.Equal((0, 3), (Clones(state.player), config.playerNum));
		Engine.Step(1);
		Assert.Equal((1, 2, false, true), (Clones(state.player), config.playerNum, config.playerApp, config.supermode));
		Assert.Contains(Engine.objects, go => go.name == "ship(Clone)" && go.transform.position.y == -16);

		config.playerNum = 0;
		playerScript.Timer = 2;
		config.playerApp = true;
		// With no life left, the fade has not begun after 119 frames and is full by frame 239. The
		// level changes on the next frame to 16, which the loader fills with a gameover.
		Engine.Step(119);
		Assert.Equal(0, fade.alpha);
		Engine.Step(120);
		Assert.Equal((0, 1f, 1), (Application.loadedLevel, fade.alpha, Clones(state.player)));
		Engine.Step(1);
		Assert.Equal(16, Application.loadedLevel);

		config.playerScore = 900;
		stageconfig.boss11 = 2;
		// H on game over loads level 2 after 60 frames with 3 lives, and clears the score, boss11
		// and the continue count.
		Engine.Step(1, "h");
		Engine.Step(59);
		Assert.Equal(16, Application.loadedLevel);
		Assert.True(fade.alpha > 0.9f);
		Engine.Step(1);
		Assert.Equal((2, 3, 0, 0, 0), (Application.loadedLevel, config.playerNum, config.playerScore, stageconfig.boss11, config.superctn));
	}

	[Theory]
	[InlineData(0, 3)]
	[InlineData(1, 10)]
	[InlineData(2, 30)]
	[InlineData(3, 999)]
	[InlineData(7, 999)]
	public void A_level_starts_with_lives_by_continues_used_and_takes_its_continue_level(int continues, int lives)
	{
		config.superctn = continues;
		State(5);
		Engine.Step(1);
		// Lives by continues used: 0 gives 3, 1 gives 10, 2 gives 30, and 3 or more give 999.
		Assert.Equal((lives, 5), (config.playerNum, config.ctnu));
	}

	[Fact]
	public void After_continues_a_game_over_resets_the_stage_and_reloads_the_continue_level()
	{
		MainCamera();
		config.superctn = 1;
		State(7);
		Engine.Step(1);
		config.playerNum = 0;
		config.playerApp = true;
		config.playerScore = 900;
		config.hanger = 2;
		stageconfig.boss2 = 1;
		paotongzhixian.bullettrue = true;

		// After a continue has been used, game over loads the ctnum level (7) 239 frames after the
		// lives run out. It counts one more continue and clears the score, the form and the stage
		// flags.
		Engine.Step(238);
		Assert.Equal(0, Application.loadedLevel);
		Engine.Step(1);
		Assert.Equal((7, 2, 0, 0, 0), (Application.loadedLevel, config.superctn, config.playerScore, config.hanger, stageconfig.boss2));
		Assert.False(paotongzhixian.bullettrue || config.playerApp);
	}

	[Fact]
	public void Q_on_game_over_continues_with_one_more_continue_and_leaves_lives_to_the_level()
	{
		MainCamera();
		new GameObject("game over").AddComponent<gameover>();
		config.ctnu = 5;
		config.playerNum = 0;
		Engine.loader = level => State(level);

		Engine.Step(1, "q");
		Engine.Step(60);
		Assert.Equal((5, 1, 1, 0), (Application.loadedLevel, config.qmode, config.superctn, config.playerNum));
		Engine.Step(1);
		// The loader builds a config whose ctnum is the level, and on its first frame it grants 10
		// lives for the one continue.
		Assert.Equal(10, config.playerNum);
	}

	/// <summary>The hints for the continue count, and the stage title, fade in and out the same way.</summary>
	[Theory]
	[InlineData(typeof(tipsvalue), 1, false, true)]
	[InlineData(typeof(tipsvalue), 2, false, false)]
	[InlineData(typeof(tipsvalue30), 2, false, true)]
	[InlineData(typeof(tipsvalue30), 3, false, false)]
	[InlineData(typeof(tipsvalue999), 3, false, true)]
	[InlineData(typeof(tipsvalue999), 2, false, false)]
	[InlineData(typeof(tipsvalue3), 0, true, true)]
	[InlineData(typeof(tipsvalue3), 1, false, false)]
	[InlineData(typeof(stagevalue), 0, false, true)]
	public void Signs_fade_in_for_five_seconds_then_out_and_are_gone_after_ten(Type sign, int continues, bool cashedIn, bool shows)
	{
		config.superctn = continues;
		stageconfig.return3 = cashedIn;
		Engine.Step(60);
		// Loading restarts the level time that the signs count from.
		Application.LoadLevel(1);
		Engine.Step(1);
		var hint = Spawn(sign, 0, 0);
		var material = hint.renderer.material;
		material.color = new Color(1, 1, 1, 0);

		// a step of 0.1 every 0.1 s of the level
		Engine.Step(10);
		Assert.Equal(shows ? 0.2f : 0, material.color.a, 1);
		Engine.Step(60);
		Assert.Equal(shows ? 1 : 0, material.color.a, 1);
		Engine.Step(260);
		// At five and a half seconds a sign that shows is halfway out; by ten seconds it is
		// destroyed.
		Assert.InRange(material.color.a, shows ? 0.4f : 0, shows ? 0.6f : 0);
		Engine.Step(270);
		Assert.Equal(!shows, (bool)hint);
		Assert.False(stageconfig.return3);
	}
}
