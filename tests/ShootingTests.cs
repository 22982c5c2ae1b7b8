/*
 * Checks the player's gun, the rising shots and the score each enemy tag yields. Bullets are built
 * from prefabs and the engine is stepped. The tests then read config.playerScore, static health
 * fields, the sound source's one-shots and the text the HUD draws.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>Shooting and scoring.</summary>
public class ShootingTests : Game
{
	[Fact]
	public void Holding_J_fires_at_fireRate_with_the_sound_and_a_hit_scores_on_the_HUD()
	{
		// The bullet prefab gets a bulletScript moving at 60 and an explosion prefab, and the gun
		// is given that prefab as its bullet.
		var shot = Prefab<Rigidbody>("bullet");
		var script = shot.gameObject.AddComponent<bulletScript>();
		script.bulletSpeed = 60;
		script.baozha = Prefab<Rigidbody>();
		var gun = Spawn<playerScriptbullet_yueya>(0, -16, "player");
		var sound = gun.gameObject.AddComponent<AudioSource>();
		gun.bullet = shot;
		gun.shoot = new AudioClip();
		gun.fireRate = 0.25f;
		var enemy = Thing(0, 10, "moster", 1);
		new GameObject("HUD").AddComponent<Score>();

		// Sixty steps with J held at a fire rate of 0.25 give four shoot sounds. The enemy at y 10
		// must be destroyed and score 35, and the HUD must draw that score beside a player count
		// of 3.
		Engine.Step(60, "j");
		Assert.Equal(4, sound.oneShots.Count(clip => clip == gun.shoot));
		Assert.False(enemy);
		Assert.Equal(35, config.playerScore);
		Assert.Equal(new[] { "Score: 35", "Player: 3" }, Engine.drawn.Select(d => d.text));

		// Thirty more steps without J must leave no bulletScript alive, including the shots that
		// missed.
		Engine.Step(30);
		Assert.Equal(0, Count<bulletScript>());
	}

	[Theory]
	[InlineData(typeof(bulletScript), 17)]
	[InlineData(typeof(bulletScript2), 17)]
	[InlineData(typeof(bombScript), 10.2f)]
	public void Player_shots_rise_at_their_speed_and_vanish_at_their_top(Type shot, float top)
	{
		// Spawned 1.5 below its top at speed 60, a shot sits at top - 0.5 after one step. The next
		// step carries it past the top, and it must then be destroyed.
		var bullet = Spawn(shot, 0, top - 1.5f, "bullet");
		Set(bullet, shot == typeof(bombScript) ? "bombSpeed" : "bulletSpeed", 60);
		Engine.Step(1);
		Assert.Equal(top - 0.5f, bullet.transform.position.y, 3);
		Engine.Step(1);
		Assert.False(bullet);
	}

	/// <summary>bulletScript's table; bulletScript2 pierces where bulletScript is used up.</summary>
	[Theory]
	[InlineData(typeof(bulletScript), "moster", 35, true, true)]
	[InlineData(typeof(bulletScript2), "moster", 35, false, true)]
	[InlineData(typeof(bulletScript), "moster11", 35, true, false)]
	[InlineData(typeof(bulletScript2), "moster11", 35, false, false)]
	[InlineData(typeof(bulletScript), "moster12", 35, true, false)]
	[InlineData(typeof(bulletScript), "moster13", 35, true, false)]
	[InlineData(typeof(bulletScript2), "moster13", 35, false, false)]
	[InlineData(typeof(bulletScript), "moster15", 35, true, false)]
	[InlineData(typeof(bulletScript), "moster2", 0, true, false)]
	[InlineData(typeof(bulletScript2), "moster2", 0, true, false)]
	[InlineData(typeof(bulletScript), "shitou", 0, true, false)]
	[InlineData(typeof(bulletScript), "dashixia", 0, true, false)]
	[InlineData(typeof(bulletScript), "monster4", 50, true, true)]
	[InlineData(typeof(bulletScript2), "monster4", 50, true, true)]
	[InlineData(typeof(bulletScript), "monster5", 65, false, false)]
	[InlineData(typeof(bulletScript2), "monster5", 65, false, false)]
	[InlineData(typeof(bulletScript), "boss", 10, true, false)]
	[InlineData(typeof(bulletScript2), "boss", 10, true, false)]
	[InlineData(typeof(bulletScript), "player", 0, false, false)]
	public void Each_enemy_tag_scores_and_destroys_as_the_bullet_says(Type shot, string tag, int score, bool bulletGone, bool targetGone)
	{
		// Bullet and target share one point, so a single step is enough for the hit.
		var bullet = Spawn(shot, 0, 0, "bullet");
		var blast = Prefab<Rigidbody>(name: "blast");
		var spark = Prefab<Rigidbody>(name: "spark");
		Set(bullet, "baozha", blast);
		Set(bullet, "zidantexiao", spark);
		var target = Thing(0, 0, tag);

		Engine.Step(1);
		Assert.Equal(score, config.playerScore);
		// Both flags are compared against Unity's destroyed-object check on each object.
		Assert.Equal((bulletGone, targetGone), (!bullet, !target));
		// Only a moster hit clones the blast, and only a moster13 hit clones the spark.
		// boss1Script.BossHealth drops from 120 to 119 only for boss, and moster5Script.hp drops
		// from 5 to 4 only for monster5.
		Assert.Equal(tag == "moster" ? 1 : 0, Clones(blast));
		Assert.Equal(tag == "moster13" ? 1 : 0, Clones(spark));
		Assert.Equal(tag == "boss" ? 119 : 120, boss1Script.BossHealth);
		Assert.Equal(tag == "monster5" ? 4 : 5, moster5Script.hp);
	}
}
