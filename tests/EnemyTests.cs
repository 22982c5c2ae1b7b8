/*
 * Behaviour shared by many enemy, turret, bullet and boss scripts is checked through theories over
 * their types, plus a few single enemies. Armed fills a script's public Rigidbody fields and its
 * empty Transform fields, so scripts that fire, explode or follow a background can run. The other
 * tests spawn objects, set fields by reflection, step frames, and check hp, positions, and what
 * was destroyed or cloned.
 */
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

/// <summary>Common enemies, and the rules that enemies, turrets, bullets and bosses share.</summary>
public class EnemyTests : Game
{
	/// <summary>Fills the inspector's prefab slots (bullet, baozha...) and targets (a scrolling background).</summary>
	internal static T Armed<T>(T script) where T : MonoBehaviour
	{
		// Every Rigidbody slot gets this one prefab, so any bullet or explosion a script makes
		// appears as "part(Clone)".
		var part = Prefab<Rigidbody>(name: "part");
		var background = Spawn<bankScript>(0, 0);
		background.gameObject.AddComponent<yunkezuan>();
		foreach (var field in script.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
		{
			if (field.FieldType == typeof(Rigidbody)) field.SetValue(script, part);
			// Only Transform fields that are still null take the background, so a target that is
			// already set is kept.
			if (field.FieldType == typeof(Transform) && field.GetValue(script) == null) field.SetValue(script, background.transform);
		}
		return script;
	}

	[Fact]
	public void A_shooter_descends_fires_each_second_costs_hp_on_contact_and_dies_after_eleven_hits()
	{
		var shot = Prefab<Rigidbody>(name: "mb");
		shot.gameObject.AddComponent<mbScript>();
		var shooter = Spawn<moster12Script>(0, 18, "moster12");
		shooter.monsterSpeed = 6;
		shooter.bullet = shot;

		Engine.Step(60);
		// At speed 6, 60 frames (one second) bring it from 18 down to 12.
		AssertAt(shooter, 0, 12);
		var fired = UnityEngine.Object.FindObjectOfType<mbScript>();
		Assert.Equal(1, Count<mbScript>());
		Assert.InRange(fired.transform.position.y, -2f, 0f);

		Thing(0, 12, "player");
		Engine.Step(1);
		Assert.Equal(-1, config.hp);

		// Eleven hits in one frame leave hp at exactly -1; at one hp per bullet, it started at 10.
		// The shooter is removed on the next frame.
		for (int i = 0; i < 11; i++)
			Thing(0, shooter.transform.position.y, "bullet");
		Engine.Step(1);
		Assert.Equal(-1, shooter.hp);
		Engine.Step(1);
		Assert.False(shooter);
	}

	/// <summary>
	/// Each type listed here is expected to cost the player one hp on contact.
	/// </summary>
	public static TheoryData<Type> Harmful = new TheoryData<Type>
	{
		typeof(moster11Script), typeof(moster12Script), typeof(moster13Script), typeof(moster15Script), typeof(monster2Script),
		typeof(monster22Script), typeof(monster3Script), typeof(monster4Script), typeof(Monster21Script), typeof(mosterTest1),
		typeof(zabing1L), typeof(zabing1R), typeof(zabing4), typeof(zabingzuanyun), typeof(jiashi2), typeof(jiashiboss),
		typeof(kaiguanqiang), typeof(kuaiqiangfu), typeof(sifangguai), typeof(dian), typeof(sifangguaipao), typeof(paolp),
		typeof(paolp35), typeof(zhangai), typeof(zhangai0), typeof(zhangai35), typeof(zacenai), typeof(dashixia),
		typeof(paotongzhixian), typeof(paotongzhixian3), typeof(paotongzhixian4), typeof(paotongzhixian5), typeof(paotongzhixian6),
		typeof(j2paotong), typeof(j2bpaotong), typeof(j3bpaotong), typeof(paotong2b), typeof(ptS), typeof(ptshitou),
		typeof(boss1paotong), typeof(boss1paotonggenzong), typeof(bossfpaotong), typeof(bossfpaotonggenzong),
		typeof(bossfpaotonggenzong2), typeof(BOSS4PAO),
		typeof(mbScript), typeof(mbFastScript), typeof(mbScriptdemo), typeof(mbScriptdemo2), typeof(mbScriptdemo3),
		typeof(mbScriptdemo14), typeof(mbScriptdemofast), typeof(mbScriptdemoangle), typeof(mosterBulltepreS),
		typeof(boss3zidan), typeof(shiLR), typeof(shixia),
		typeof(jingyingbing1boss), typeof(jingyingbing2), typeof(jingyingbing2boss), typeof(jingyingbing3), typeof(jingyingbing32),
		typeof(jingyingbing3boss), typeof(jingyingbing4boos), typeof(jingyingbing5), typeof(Sjingyingbing2), typeof(boss1),
		typeof(boss1Script), typeof(boss2Script), typeof(boss32), typeof(BOSS4), typeof(BOSS5), typeof(boss51),
		typeof(moster14Script), typeof(bossfinal),
	};

	[Theory]
	[MemberData(nameof(Harmful))]
	public void Touching_the_player_costs_one_hp(Type script)
	{
		Armed(Spawn(script, 0, 5));
		Thing(0, 5, "player");
		Engine.Step(1);
		Assert.Equal(-1, config.hp);
	}

	/// <summary>bullet costs 1 hp, bullet2 its own damage; below 0 hp they explode (where they have one) and go.</summary>
	[Theory]
	[InlineData(typeof(moster12Script), 0)]
	[InlineData(typeof(moster13Script), 5)]
	[InlineData(typeof(zabing4), 5)]
	[InlineData(typeof(dian), 5)]
	[InlineData(typeof(paolp), 0)]
	[InlineData(typeof(paolp35), 0)]
	[InlineData(typeof(mosterTest1), 0)]
	[InlineData(typeof(jingyingbing2), 3)]
	[InlineData(typeof(jingyingbing3), 5)]
	[InlineData(typeof(jingyingbing32), 5)]
	[InlineData(typeof(jingyingbing5), 5)]
	[InlineData(typeof(Sjingyingbing2), 5)]
	[InlineData(typeof(boss51), 0)]
	public void Hits_take_hp_and_below_zero_the_enemy_explodes(Type script, int bullet2Damage)
	{
		var enemy = Armed(Spawn(script, 0, 100));
		Engine.Step(1);
		// hp is set so one hit ends at -1: bullet2 rows start at the damage minus 1 (4 for a
		// damage of 5), and bullet rows start at 0.
		Set(enemy, "hp", Math.Max(bullet2Damage - 1, 0));
		Thing(0, enemy.transform.position.y, bullet2Damage > 0 ? "bullet2" : "bullet");
		Engine.Step(1);
		Assert.Equal(-1, Get(enemy, "hp"));
		Engine.Step(1);
		Assert.False(enemy);
		// The enemy spawns at y 100, so clones above 90 are the ones near it; one is expected only
		// where the script has a baozha field.
		Assert.Equal(Has(enemy, "baozha") ? 1 : 0, Engine.objects.Count(go => go.name == "part(Clone)" && go.transform.position.y > 90));
	}

	[Theory]
	[InlineData(typeof(moster11Script), -20)]
	[InlineData(typeof(moster12Script), -20)]
	[InlineData(typeof(moster13Script), -20)]
	[InlineData(typeof(moster15Script), -20)]
	[InlineData(typeof(monster3Script), -20)]
	[InlineData(typeof(monster4Script), -20)]
	[InlineData(typeof(Monster21Script), -20)]
	[InlineData(typeof(mosterTest1), -20)]
	[InlineData(typeof(zabing1L), -20)]
	[InlineData(typeof(zabing4), -20)]
	[InlineData(typeof(zabingzuanyun), -20)]
	[InlineData(typeof(dian), -20)]
	[InlineData(typeof(staffcube), -20)]
	[InlineData(typeof(sifangguaipao), -20)]
	[InlineData(typeof(paolp), -20)]
	[InlineData(typeof(jiashi2), -30)]
	[InlineData(typeof(sifangguai), -30)]
	[InlineData(typeof(DescendingObject), -30)]
	public void Enemies_descend_and_are_removed_past_the_bottom(Type script, float bottom)
	{
		// Starting 0.05 above the limit at speed 60 (one unit per frame), a single frame takes it
		// past.
		var enemy = Armed(Spawn(script, 0, bottom + 0.05f));
		if (enemy.GetType().GetField("monsterSpeed", BindingFlags.Public | BindingFlags.Instance) != null)
			Set(enemy, "monsterSpeed", 60);
		Engine.Step(1);
		Assert.False(enemy);
		// an enemy that gets through costs a life
		Assert.Equal(script == typeof(monster4Script) ? -1 : 0, config.hp);
	}

	[Theory]
	[InlineData(typeof(zabing1L), -1)]
	[InlineData(typeof(zabing1R), 1)]
	public void Side_enemies_curve_away_below_fifteen(Type script, int side)
	{
		var enemy = Spawn(script, 0, 15);
		Engine.Step(60);
		// After one second from y 15, it has drifted 3 to 8 units toward its own side.
		Assert.InRange(enemy.transform.position.x * side, 3f, 8f);
		Assert.True(enemy.transform.position.y < 10);
	}

	[Theory]
	[InlineData(typeof(jiashi2), 0)]
	[InlineData(typeof(jiashiboss), 0)]
	[InlineData(typeof(kaiguanqiang), -1)]
	public void Swervers_slide_sideways_once_close_and_a_rock_stops_or_turns_them(Type script, int afterRock)
	{
		var swerver = Spawn(script, 0, 5);
		Set(swerver, "left", true);
		Engine.Step(30);
		float x = swerver.transform.position.x;
		Assert.InRange(x, 19f, 20.5f);
		Thing(x, swerver.transform.position.y, "shitou");
		Engine.Step(30);
		// afterRock 0 means the rock stops it; -1 means it goes back about 20 units in the same 30
		// frames.
		Assert.InRange(swerver.transform.position.x - x, afterRock * 20 - 1.5f, afterRock * 20 + 1.5f);
	}

	[Fact]
	public void The_shared_pool_enemy_holds_at_16_and_when_its_hp_runs_out_leaves_its_bullet()
	{
		var enemy = Spawn<moster5Script>(0, 18);
		enemy.monsterSpeed = 60;
		enemy.bullet = Prefab<Rigidbody>(name: "drop");
		Engine.Step(5);
		// At speed 60 it reaches 16 within the five frames and stays there.
		AssertAt(enemy, 0, 16);
		// hp is static here, so setting it on the type affects every moster5Script at once; this
		// one leaves one clone of its bullet.
		moster5Script.hp = -1;
		Engine.Step(1);
		Assert.False(enemy);
		Assert.Equal(1, Clones(enemy.bullet));
	}
}
