using System;
using UnityEngine;
using Xunit;

/// <summary>Job 7: turrets.</summary>
public class TurretTests : Game
{
	[Fact]
	public void A_turret_is_silent_until_an_elite_raises_its_flag_then_fires_once_a_second()
	{
		var shell = Prefab<Rigidbody>(name: "shell");
		var turret = Spawn<paotongzhixian>(0, 17);
		turret.bullet = shell;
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
		var shell = Prefab<Rigidbody>(name: "shell");
		var turret = Spawn(script, 0, height + 0.5f);
		Set(turret, "bullet", shell);
		Set(script, "bullettrue", true);
		Engine.Step(30);
		turret.transform.position = new Vector3(0, height, 0);
		Set(script, "bullettrue", false);
		Engine.Step(30);
		Assert.Equal(0, Clones(shell));

		Set(script, "bullettrue", true);
		Engine.Step(1);
		Assert.Equal(1, Clones(shell));
		Engine.Step(119);
		Assert.InRange(Clones(shell), least, most);
	}

	[Fact]
	public void Lookplayer_turns_its_forward_axis_to_the_target()
	{
		var gun = Spawn<lookplayer>(1, 1);
		gun.target = Thing(4, -3).transform;
		Engine.Step(1);
		var forward = gun.transform.rotation * new Vector3(0, 0, 1);
		Assert.Equal((0.6f, -0.8f, 0f), ((float)Math.Round(forward.x, 3), (float)Math.Round(forward.y, 3), (float)Math.Round(forward.z, 3)));
	}
}
