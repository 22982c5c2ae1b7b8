/*
 * Checks that scrolling, speed-setting, drifting, sinking and rotating scenery scripts move
 * objects as expected. Each test spawns the scripts, sets the fields the case depends on, advances
 * the engine a number of steps, and then reads positions, rotations or static speed fields.
 */
using System;
using UnityEngine;
using Xunit;

/// <summary>Scenery and scroll speed.</summary>
public class SceneryTests : Game
{
	[Fact]
	public void Background_scrolls_down_at_its_speed_and_wraps_from_end_to_start()
	{
		var bank = Spawn<bankScript>(0, 0);
		bank.monsterSpeed = 60;
		bank.start = 5;
		bank.end = -5;

		// At speed 60 each step moves the bank one unit. From 0, four steps reach -4. The fifth
		// step reaches the end at -5 and the bank is put back to the start at 5. The sixth step
		// brings it to 4.
		Engine.Step(4);
		Assert.Equal(-4, bank.transform.position.y, 3);
		Engine.Step(1);
		Assert.Equal(5, bank.transform.position.y, 3);
		Engine.Step(1);
		Assert.Equal(4, bank.transform.position.y, 3);
	}

	/// <summary>Markers set the shared speeds (and their target's) once they pass their height.</summary>
	[Theory]
	[InlineData(typeof(jiasu), "jiashi2.monsterSpeed", 7)]
	[InlineData(typeof(jiasu), "bank", 5)]
	[InlineData(typeof(jiasu2), "paolp35.outSpeed", 35)]
	[InlineData(typeof(tiaozhengsudu), "zhangai.monsterSpeed", 3)]
	[InlineData(typeof(tiaozhengsudu), "paolp.monsterSpeed", 3)]
	[InlineData(typeof(tiaozhengsudu), "yunkezuan", 3)]
	[InlineData(typeof(tiaozhengsuduALL), "paolp.monsterSpeed", 3)]
	[InlineData(typeof(tiaozhengsuduALL), "piaoL.monsterSpeed", 3)]
	[InlineData(typeof(tiaozhengsuduALL), "piaoR.monsterSpeed", 3)]
	[InlineData(typeof(boss2cofig), "bank", 0)]
	[InlineData(typeof(boss2cofig), "zhangai.monsterSpeed", 0)]
	[InlineData(typeof(yunkezuanhei), "bank", 0)]
	public void Markers_change_the_shared_speeds(Type marker, string speed, int value)
	{
		// The background sits far below the marker at y 0. The background and the cloud both start
		// at 9, so a change to either instance's speed shows up in the assertion.
		var background = Spawn<bankScript>(0, -50);
		background.monsterSpeed = 9;
		var cloud = background.gameObject.AddComponent<yunkezuan>();
		cloud.monsterSpeed = 9;
		var sign = Spawn(marker, 0, 0);
		// Only markers that declare these fields get them. The bspeed of 7 is the value the jiasu
		// row expects in jiashi2.monsterSpeed.
		if (Has(sign, "target")) Set(sign, "target", background.transform);
		if (Has(sign, "bspeed")) Set(sign, "bspeed", 7);

		Engine.Step(1);
		var parts = speed.Split('.');
		// A name of bank or yunkezuan reads that instance's speed. Any other name is split at the
		// dot into a type from the game's assembly and a static field on that type.
		object now = speed == "bank" ? background.monsterSpeed : speed == "yunkezuan" ? cloud.monsterSpeed
			: Get(typeof(config).Assembly.GetType(parts[0]), parts[1]);
		Assert.Equal(value, now);
	}

	[Theory]
	[InlineData(typeof(piaoL), typeof(plf), -1)]
	[InlineData(typeof(piaoR), typeof(prf), 1)]
	public void Drifters_push_the_ship_sideways_after_contact_until_a_stopper_touches_it(Type drifter, Type stopper, int side)
	{
		// The ship stands on the first drifter, while the second drifter starts away from it at
		// (20, 10). No errors may be logged over 31 steps, and by then the ship must be pushed to
		// x = 5 toward side.
		var ship = Thing(0, -10, "player");
		Spawn(drifter, 0, -10);
		Spawn(drifter, 20, 10);
		Assert.Empty(Errors(() => Engine.Step(31)));
		Assert.Equal(5 * side, ship.transform.position.x, 1);

		// With a stopper placed on the ship, the next 31 steps may add only a sixth of a unit, so
		// the push ends soon after contact.
		Spawn(stopper, ship.transform.position.x, -10);
		Engine.Step(31);
		Assert.Equal(5 * side + side / 6f, ship.transform.position.x, 1);
	}

	[Fact]
	public void The_centre_piece_sinks_to_zero_and_in_phase_four_rises_away()
	{
		// Starting at y 1, the piece must be within 0.2 below zero after 30 steps. Setting the
		// static phase to 4 must then lift it to about 5 within 60 steps.
		var centre = Spawn<zacenter>(0, 1);
		Engine.Step(30);
		Assert.InRange(centre.transform.position.y, -0.2f, 0f);
		zacenter.phase = 4;
		Engine.Step(60);
		Assert.InRange(centre.transform.position.y, 4.7f, 5.1f);
	}

	[Theory]
	[InlineData(typeof(BackgroundRotator), "rotate", 0, true)]
	[InlineData(typeof(RotatingObject), "RotationSpeed", 0, true)]
	[InlineData(typeof(RotatingObject), "RotationSpeed", 30, false)]
	[InlineData(typeof(sifangguai), "rotate", 10, true)]
	public void Rotators_turn_about_z_at_their_degrees_per_second(Type script, string speed, float y, bool turns)
	{
		// At 90 degrees a second over 60 steps, the local right axis turns from (1, 0) to (0, 1).
		// The RotatingObject row at y 30 must not turn at all.
		var spinner = Spawn(script, 0, y);
		Set(spinner, speed, 90);
		if (script == typeof(sifangguai)) Set(spinner, "monsterSpeed", 0);
		Engine.Step(60);
		var right = spinner.transform.rotation * Vector3.right;
		Assert.Equal(turns ? (0f, 1f) : (1f, 0f), (right.x, right.y), new Near());
	}
}
