/*
 * Tests for elites and bosses: each spawns a boss script, sets its fields, steps frames and checks
 * its position, its renderer colour, whether it has been destroyed, the explosion clones it leaves
 * and the stage flags it raises. The cases are table-driven over several boss types.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>Elites and bosses.</summary>
public class BossTests : Game
{
	/// <summary>
	/// Red means exactly r 1, g 0, b 0 with any alpha; the comparisons are exact, so a colour that
	/// is almost red does not count.
	/// </summary>
	static bool Red(Component boss)
	{
		var color = boss.renderer.material.color;
		return color.r == 1 && color.g == 0 && color.b == 0;
	}

	[Fact]
	public void A_boss_descends_stops_the_scroll_tracks_the_ship_turns_red_and_its_death_ends_the_stage()
	{
		var background = Spawn<bankScript>(0, 0);
		background.monsterSpeed = 5;
		var boss = Spawn<BOSS4>(0, 13, "boss", 2);
		boss.monsterSpeed = 6;
		boss.hp = 200;
		boss.target = background.transform;
		boss.baozha = Prefab<Rigidbody>(name: "blast");
		playerScript.x = 10;

		Engine.Step(30);
		Assert.InRange(boss.transform.position.y, 10.8f, 11.05f);
		Assert.Equal((0, 0), (zhangai.monsterSpeed, background.monsterSpeed));
		Engine.Step(60);
		Assert.InRange(boss.transform.position.x, 5f, 13f);

		// hp 151 must leave the colour unchanged and hp 150 must turn it red, so the threshold is
		// 150 inclusive.
		boss.hp = 151;
		Engine.Step(1);
		Assert.False(Red(boss));
		boss.hp = 150;
		Engine.Step(1);
		Assert.True(Red(boss));

		boss.hp = -1;
		Engine.Step(1);
		// Destroy takes effect at the end of the frame, so one step is enough for the boss to test
		// false. Its fields are still readable afterwards, because destruction only sets a flag.
		Assert.False(boss);
		Assert.Equal((1, 1), (stageconfig.boss42, Clones(boss.baozha)));
	}

	[Theory]
	[InlineData(typeof(jingyingbing1boss), "boss11")]
	[InlineData(typeof(jingyingbing2boss), "boss2")]
	[InlineData(typeof(boss1), "boss12")]
	[InlineData(typeof(boss2Script), "boss22")]
	[InlineData(typeof(jingyingbing3boss), "boss3")]
	[InlineData(typeof(boss32), "boss32")]
	[InlineData(typeof(jingyingbing4boos), "boss4")]
	[InlineData(typeof(moster14Script), "boss5")]
	[InlineData(typeof(BOSS5), "boss52")]
	[InlineData(typeof(bossfinal), "boss53")]
	public void A_boss_shot_below_zero_hp_explodes_and_raises_its_stage_flag(Type script, string flag)
	{
		var boss = EnemyTests.Armed(Spawn(script, 0, 100));
		Engine.Step(1);
		// The engine sends triggers after Update in each frame, so the frame with the hit leaves
		// the flag at 0 and the flag is raised on the next frame.
		Set(boss, "hp", 0);
		Thing(0, boss.transform.position.y, "bullet");
		Engine.Step(1);
		Assert.Equal(0, Get(typeof(stageconfig), flag));
		Engine.Step(1);
		Assert.False(boss);
		Assert.Equal(1, Get(typeof(stageconfig), flag));
		// Instantiate appends "(Clone)" to the source's name, so this counts copies of an object
		// named part; the test expects exactly one.
		Assert.Equal(1, Engine.objects.Count(go => go.name == "part(Clone)"));
	}

	[Theory]
	[InlineData(typeof(jingyingbing1boss), "boss11")]
	[InlineData(typeof(jingyingbing2boss), "boss2")]
	public void An_elite_that_escapes_past_the_bottom_counts_as_beaten(Type script, string flag)
	{
		var elite = EnemyTests.Armed(Spawn(script, 0, -19.9f));
		// The test expects a single step at speed 60 to carry the elite from y -19.9 past the
		// bottom edge.
		Set(elite, "monsterSpeed", 60);
		Engine.Step(1);
		Assert.False(elite);
		Assert.Equal(1, Get(typeof(stageconfig), flag));
	}

	/// <summary>At low hp a boss turns red and arms its last turret.</summary>
	[Theory]
	[InlineData(typeof(boss1), 61, 60, typeof(boss1paotonggenzong))]
	[InlineData(typeof(boss1), 64, 59, typeof(boss1paotonggenzong))]
	[InlineData(typeof(boss2Script), 30, 29, typeof(paotong2b))]
	[InlineData(typeof(boss32), 31, 30, typeof(ptshitou))]
	[InlineData(typeof(BOSS5), 50, 49, null)]
	[InlineData(typeof(bossfinal), 200, 199, typeof(bossfpaotonggenzong2))]
	[InlineData(typeof(staffcube), 0, -1, null)]
	public void Bosses_turn_red_at_low_hp(Type script, int healthy, int low, Type turret)
	{
		var boss = EnemyTests.Armed(Spawn(script, 0, 100));
		Set(boss, "hp", healthy);
		Engine.Step(1);
		// hp is set again after the first frame, in which Main and Start run, so any value they
		// set is overwritten before the healthy check.
		Set(boss, "hp", healthy);
		Engine.Step(1);
		// Because && binds tighter than ||, cases whose turret is null check only the colour.
		Assert.False(Red(boss) || turret != null && (bool)Get(turret, "bullettrue"));
		Set(boss, "hp", low);
		Engine.Step(1);
		Assert.True(Red(boss) && (turret == null || (bool)Get(turret, "bullettrue")));
		Assert.True(boss);
	}

	[Theory]
	[InlineData(typeof(jingyingbing2), 0, 1)]
	[InlineData(typeof(jingyingbing2boss), 1, -1)]
	[InlineData(typeof(BOSS4), 1, -1)]
	[InlineData(typeof(BOSS5), 0, 1)]
	public void Bosses_step_toward_the_current_ship(Type script, int form, int side)
	{
		// For example, with form 1 and side -1, playerScript.x is 10 and playerScript_two.x is
		// -10, so the boss must end with x between -13 and -5, beside the ship of the current
		// form.
		config.hanger = form;
		playerScript.x = side * (form == 0 ? 10 : -10);
		playerScript_two.x = side * (form == 1 ? 10 : -10);
		var boss = EnemyTests.Armed(Spawn(script, 0, 5));
		Engine.Step(60);
		Assert.InRange(boss.transform.position.x * side, 5f, 13f);
	}
}
