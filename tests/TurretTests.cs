/*
 * Checks that turrets fire only while their static bullettrue flag is up and they are at their
 * height. It also checks how often each turret fires and which enemy raises which flag at what
 * height. The remaining tests cover aiming at a target and the delay before jingyingbing5's second
 * gun.
 */
using System;
using UnityEngine;
using Xunit;

/// <summary>Turrets.</summary>
public class TurretTests : Game
{
	[Fact]
	public void A_turret_is_silent_until_an_elite_raises_its_flag_then_fires_once_a_second()
	{
		var shell = Prefab<Rigidbody>(name: "shell");
		var turret = Spawn<paotongzhixian>(0, 17);
		turret.bullet = shell;
		// For 60 steps with no elite present nothing fires. An elite spawned with zuanyun true
		// raises the flag, one shell appears within two steps, and the next comes about 60 steps
		// after it.
		Engine.Step(60);
		Assert.Equal(0, Clones(shell));

		Spawn<jingyingbing1boss>(10, 30).zuanyun = true;
		Engine.Step(2);
		Assert.Equal(1, Clones(shell));
		Engine.Step(58);
		Assert.Equal(1, Clones(shell));
		Engine.Step(3);
		Assert.Equal(2, Clones(shell));
	}

	/// <summary>Shots in the first two seconds after the flag is raised show each turret's rate and bursts.</summary>
	[Theory]
	[InlineData(typeof(paotongzhixian), 17.7f, 2, 2)]
	[InlineData(typeof(paotongzhixian3), 17.7f, 5, 5)]
	[InlineData(typeof(paotongzhixian4), 17.7f, 17, 20)]
	[InlineData(typeof(paotongzhixian5), 17.7f, 4, 4)]
	[InlineData(typeof(paotongzhixian6), 17.7f, 4, 4)]
	[InlineData(typeof(j2paotong), 17.7f, 6, 6)]
	[InlineData(typeof(j2bpaotong), 17.7f, 6, 6)]
	[InlineData(typeof(j3bpaotong), 17.7f, 10, 10)]
	[InlineData(typeof(paotong2b), 17.7f, 2, 2)]
	[InlineData(typeof(ptS), 17.7f, 5, 5)]
	[InlineData(typeof(ptshitou), 17.7f, 4, 4)]
	[InlineData(typeof(boss1paotong), 17.7f, 4, 4)]
	[InlineData(typeof(boss1paotonggenzong), 17.7f, 2, 2)]
	[InlineData(typeof(bossfpaotong), 25f, 10, 10)]
	[InlineData(typeof(bossfpaotonggenzong), 20f, 2, 2)]
	[InlineData(typeof(bossfpaotonggenzong2), 20f, 2, 2)]
	public void Turrets_fire_below_their_height_only_while_their_flag_is_up(Type script, float height, int least, int most)
	{
		// The turret begins half a unit above its height with the flag up, then sits at its height
		// with the flag down. Sixty steps without a shell show that each condition alone stops
		// fire.
		var shell = Prefab<Rigidbody>(name: "shell");
		var turret = Spawn(script, 0, height + 0.5f);
		Set(turret, "bullet", shell);
		Set(script, "bullettrue", true);
		Engine.Step(30);
		turret.transform.position = new Vector3(0, height, 0);
		Set(script, "bullettrue", false);
		Engine.Step(30);
		Assert.Equal(0, Clones(shell));

		// Raising the flag fires on the first step. The least-to-most range over the next two
		// seconds allows for paotongzhixian4, whose count may vary from 17 to 20.
		Set(script, "bullettrue", true);
		Engine.Step(1);
		Assert.Equal(1, Clones(shell));
		Engine.Step(119);
		Assert.InRange(Clones(shell), least, most);
	}

	[Fact]
	public void Lookplayer_turns_its_forward_axis_to_the_target()
	{
		// From (1, 1) to the target at (4, -3) the offset is (3, -4) with length 5, so the forward
		// z axis must point along (0.6, -0.8, 0).
		var gun = Spawn<lookplayer>(1, 1);
		gun.target = Thing(4, -3).transform;
		Engine.Step(1);
		var forward = gun.transform.rotation * new Vector3(0, 0, 1);
		Assert.Equal((0.6f, -0.8f, 0f), ((float)Math.Round(forward.x, 3), (float)Math.Round(forward.y, 3), (float)Math.Round(forward.z, 3)));
	}

	/// <summary>Who raises which turret flag, from what height.</summary>
	[Theory]
	[InlineData(typeof(moster13Script), 15, typeof(paotongzhixian))]
	[InlineData(typeof(BOSS4PAO), 17, typeof(paotongzhixian))]
	[InlineData(typeof(jingyingbing3), 15, typeof(paotongzhixian3))]
	[InlineData(typeof(jingyingbing32), 15, typeof(paotongzhixian3))]
	[InlineData(typeof(jingyingbing4boos), 15, typeof(paotongzhixian4))]
	[InlineData(typeof(jingyingbing5), 15, typeof(paotongzhixian5))]
	[InlineData(typeof(jingyingbing2), 15, typeof(j2paotong))]
	[InlineData(typeof(Sjingyingbing2), 23, typeof(j2paotong))]
	[InlineData(typeof(jingyingbing2boss), 15, typeof(j2bpaotong))]
	[InlineData(typeof(jingyingbing3boss), 15, typeof(j3bpaotong))]
	[InlineData(typeof(boss1), 10, typeof(boss1paotong))]
	[InlineData(typeof(boss32), 18, typeof(ptS))]
	[InlineData(typeof(BOSS5), 7, typeof(bossfpaotong))]
	[InlineData(typeof(bossfinal), 20, typeof(bossfpaotong))]
	[InlineData(typeof(finalbossbuce), 20, typeof(bossfpaotong))]
	public void Enemies_arm_their_turrets_once_down_to_their_height(Type script, float height, Type turret)
	{
		// Enemies with an hp field get 500 first. One step one unit above the height must leave
		// the turret's flag down. Moving the enemy onto its height must raise the flag on the next
		// step.
		var enemy = EnemyTests.Armed(Spawn(script, 0, height + 1));
		if (Has(enemy, "hp")) Set(enemy, "hp", 500);
		Engine.Step(1);
		Assert.False((bool)Get(turret, "bullettrue"));
		enemy.transform.position = new Vector3(0, height, 0);
		Engine.Step(1);
		Assert.True((bool)Get(turret, "bullettrue"));
	}

	[Fact]
	public void The_second_gun_of_jingyingbing5_follows_the_first_after_a_fifth_of_a_second()
	{
		// The first gun's flag rises on the first step while the second's is still down. The
		// second flag is up 13 steps later, about a fifth of a second.
		Spawn<jingyingbing5>(0, 15);
		Engine.Step(1);
		Assert.True(paotongzhixian5.bullettrue);
		Assert.False(paotongzhixian6.bullettrue);
		Engine.Step(13);
		Assert.True(paotongzhixian6.bullettrue);
	}
}
