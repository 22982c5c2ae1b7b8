/*
 * Enemy bullets are checked in the stepped engine: straight shots, shots aimed once at a target,
 * and bouncers that turn on walls and rocks. Each test builds objects with the Game helpers, steps
 * frames, and reads positions or fields back by reflection.
 */
using System;
using UnityEngine;
using Xunit;

/// <summary>Enemy bullets.</summary>
public class BulletTests : Game
{
	[Fact]
	public void A_straight_bullet_flies_along_its_own_down_costs_hp_on_contact_and_leaves_past_x_30()
	{
		var shot = Spawn<mbScript>(0, 0);
		// A 90 degree turn about z points the bullet's local down along +x, so 30 frames (half a
		// second) at 20 units per second put it at (10, 0).
		shot.transform.rotation = Quaternion.Euler(0, 0, 90);
		var far = Spawn<mbScript>(29.9f, 0);
		far.transform.rotation = shot.transform.rotation;

		Engine.Step(30);
		AssertAt(shot, 10, 0);
		Assert.False(far);
		Thing(10.5f, 0, "player");
		Engine.Step(1);
		// config.hp starts at 0 in every test, so one contact leaves -1, and the bullet is gone on
		// that same frame.
		Assert.Equal(-1, config.hp);
		Assert.False(shot);
	}

	/// <summary>Aimed on the first frame at their target (the ship, the second form, or an aim point), then straight on.</summary>
	[Theory]
	[InlineData(typeof(mbScriptdemo), "playerScript", 3, 4, 20)]
	[InlineData(typeof(mbScriptdemo), "playerScript_two", -3, -4, 20)]
	[InlineData(typeof(mbScriptdemo), "playerScript", 0, -5, 20)]
	[InlineData(typeof(mbScriptdemofast), "playerScript", -3, 4, 40)]
	[InlineData(typeof(mbScriptdemofast), "playerScript_two", 3, -4, 40)]
	[InlineData(typeof(mbScriptdemo2), "mosterTest1", -3, -4, 35)]
	[InlineData(typeof(mbScriptdemo14), "moster14Script", 3, -4, 35)]
	public void Aimed_bullets_fly_straight_at_where_the_target_was(Type script, string target, float x, float y, float speed)
	{
		var holder = typeof(config).Assembly.GetType(target);
		bool twin = target == "playerScript_two";
		config.hanger = twin ? 1 : 0;
		playerScript.x = playerScript.y = 9;
		// Some targets keep their position in static mbx and mby, others in x and y; Set on a Type
		// writes the static field.
		Set(holder, holder.GetField("mbx") != null ? "mbx" : "x", x);
		Set(holder, holder.GetField("mby") != null ? "mby" : "y", y);
		var bullet = Spawn(script, 0, 0);

		Engine.Step(1);
		// Moving the target after the first frame shows the bullet keeps its first heading.
		// Example: (3, 4) is 5 long, so at speed 20 the bullet is at (6, 8) half a second later.
		Set(holder, holder.GetField("mbx") != null ? "mbx" : "x", -x);
		Engine.Step(29);
		AssertAt(bullet, x / 5 * speed / 2, y / 5 * speed / 2, 1);
	}

	[Theory]
	[InlineData(typeof(shiLR), "tanup", 10, -9.9f)]
	[InlineData(typeof(shiLR), "tanleft", -9.9f, 10)]
	[InlineData(typeof(shiLR), "shitou", -9.9f, 10)]
	[InlineData(typeof(shixia), "tanup", 10, -9.9f)]
	[InlineData(typeof(shixia), "shitou", -9.9f, 10)]
	[InlineData(typeof(boss3zidan), "tanup", 10, -9.9f)]
	[InlineData(typeof(boss3zidan), "tanleft", -9.9f, 10)]
	[InlineData(typeof(boss2Script), "tanup", 10, -10)]
	[InlineData(typeof(boss2Script), "tanleft", -10, 10)]
	public void Bouncers_reverse_on_walls_and_rocks(Type script, string wall, float speedX, float speedY)
	{
		var bouncer = Spawn(script, 0, 25);
		Set(bouncer, "monsterSpeed_x", 10);
		Set(bouncer, "monsterSpeed_y", 10);
		Thing(0, 25, wall);
		Engine.Step(1);
		// The wall's tag picks which component flips: tanup flips the y speed, tanleft and shitou
		// flip the x speed. Most scripts come back at 9.9, boss2Script at exactly 10.
		Assert.Equal((speedX, speedY), ((float)Get(bouncer, "monsterSpeed_x"), (float)Get(bouncer, "monsterSpeed_y")));
	}
}
