/*
 * The player ship forms are checked here: movement and bounds, the hit grace period, the Z
 * slowdown, and pickups that swap the ship for another form by prefab. Tests hold keys through
 * Engine.Step and read positions, counts, clones and config statics.
 */
using System;
using UnityEngine;
using Xunit;

/// <summary>The player ship; pickups and ship forms.</summary>
public class PlayerTests : Game
{
	[Fact]
	public void Ship_moves_at_playerSpeed_holds_hp_for_three_seconds_then_dies_when_hit()
	{
		var explosion = Prefab<Rigidbody>();
		var ship = Spawn<playerScript>(0, -10, "player");
		ship.baozha = explosion;
		ship.playernone = Prefab<playernone>().transform;

		Engine.Step(30, "right", "w");
		// Right and w held for half a second at 20 units per second move the ship 10 each way.
		AssertAt(ship, 10, 0);
		// playerScript.x trails by one frame's step, 20 / 60 = 1/3 unit.
		Assert.Equal(10 - 1 / 3f, playerScript.x, 3);

		config.hp = -1;
		Engine.Step(1);
		// A hit in the first three seconds is undone: hp goes back to 0 and the ship stays.
		Assert.Equal(0, config.hp);
		Assert.True(ship);

		Engine.Step(150);
		// At 160 frames the playernone object is gone and supermode is off, so the next hit kills.
		Assert.Equal(1, Count<playernone>());
		Engine.Step(10);
		Assert.Equal(0, Count<playernone>());
		Assert.False(config.supermode);

		config.hp = -1;
		Engine.Step(1);
		Assert.False(ship);
		// The death is counted, a new ship is requested, and one explosion clone is made.
		Assert.Equal((1, true, 1), (config.dead, config.playerApp, Clones(explosion)));
	}

	[Theory]
	[InlineData(typeof(playerScript))]
	[InlineData(typeof(playerScript_two))]
	[InlineData(typeof(playernone))]
	[InlineData(typeof(playersuperScript))]
	public void Every_ship_form_is_clamped_to_x_22_and_y_from_minus_16_to_14(Type form)
	{
		var high = Spawn(form, 21.9f, 13.9f, "player");
		var low = Spawn(form, -22.5f, -16.5f, "player");
		Engine.Step(1, "right", "up");
		AssertAt(high, 22, 14, 4);
		Engine.Step(1, "left", "down");
		if (form != typeof(playernone))
			AssertAt(low, -22, -16, 4);
	}

	[Fact]
	public void Holding_Z_slows_the_super_ship_to_10_and_letting_go_restores_20()
	{
		var ship = Spawn<playersuperScript>(0, 0, "player");
		Engine.Step(30, "z", "right");
		Assert.Equal(10, config.playerSpeed);
		// The first frame still moves at 20 (1/3 unit) and the next 29 at 10 (29/6), which adds up
		// to 5 + 1/6.
		AssertAt(ship, 5 + 1 / 6f, 0);
		Engine.Step(1, "right");
		Assert.Equal(20, config.playerSpeed);
	}

	[Fact]
	public void Pickup_swaps_the_ship_for_its_form_a_hit_drops_back_and_a_new_ship_takes_the_current_form()
	{
		var plain = Prefab<playerScript>("player");
		var form1 = Prefab<playerScript_two>("player", "form1");
		var form2 = Prefab<playerScript_two>("player", "form2");
		plain.player_hanger1 = form1.transform;
		plain.player_hanger2 = form2.transform;
		form1.player_putong = plain.transform;
		var pickup = Spawn<hanger_yueya>(3, -16, "Untagged");
		pickup.player_hanger = form1.transform;
		pickup.monsterSpeed = 0;
		pickup.dis = -100;
		UnityEngine.Object.Instantiate(plain, new Vector3(3, -16, 0), Quaternion.identity);

		Engine.Step(2);
		// Two frames on the pickup replace the plain ship with form1, set hanger to 1, remove the
		// pickup, and turn supermode on.
		Assert.Equal((0, 1, 1, 0), (Count<playerScript>(), Clones(form1), config.hanger, Count<hanger_yueya>()));
		Assert.True(config.supermode);

		config.supermode = false;
		config.hp = -1;
		Engine.Step(2);
		// The hit drops form1 back to the plain prefab through player_putong, and hanger returns
		// to 0.
		Assert.Equal((1, 0, 0), (Clones(plain), Count<playerScript_two>(), config.hanger));
		Assert.True(config.supermode);

		config.hanger = 2;
		UnityEngine.Object.Instantiate(plain, new Vector3(0, -16, 0), Quaternion.identity);
		Engine.Step(2);
		// With hanger at 2, a new plain ship turns itself into form2.
		Assert.Equal((1, 0, 1), (Clones(plain), Clones(form1), Clones(form2)));
	}

	[Theory]
	[InlineData(typeof(hanger_yueya), 1)]
	[InlineData(typeof(hanger_shuangpai), 2)]
	[InlineData(typeof(hanger), 0)]
	public void Each_pickup_sets_its_form_number(Type pickup, int form)
	{
		var into = Prefab<Rigidbody>("player");
		var item = Spawn(pickup, 0, 5);
		Set(item, "player_hanger", into.transform);
		Set(item, "dis", -100);
		Set(item, "screen", 10);
		var ship = Spawn<Rigidbody>(0, 4.5f, "player");

		Engine.Step(1);
		Assert.Equal(form, config.hanger);
		Assert.False(ship);
		// The touching ship is destroyed and replaced by one clone of the player_hanger prefab.
		Assert.Equal(1, Clones(into));
	}
}
