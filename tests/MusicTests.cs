/*
 * Scripts that change the camera's music are checked here: a marker that lowers the volume then
 * swaps clips, markers that fade signs by height, and a dark cloud that swaps the music on
 * contact.
 */
using System;
using UnityEngine;
using Xunit;

/// <summary>Music and fades.</summary>
public class MusicTests : Game
{
	[Fact]
	public void The_music_marker_lowers_the_volume_in_tenths_then_switches_to_music2_at_full_volume()
	{
		var music = MainCamera().audio;
		music.Play();
		var marker = Spawn<misicCheck>(0, 19);
		marker.music2 = new AudioClip();

		Engine.Step(60);
		// One second from y 19 lowers the volume from 1 to 0.6.
		Assert.Equal(0.6f, music.volume, 2);
		marker.transform.position = new Vector3(0, -25, 0);
		Engine.Step(1);
		Assert.Equal((marker.music2, 1f, true), (music.clip, music.volume, music.isPlaying));
		Assert.False(marker);
	}

	[Theory]
	[InlineData(typeof(jingyingbing3check))]
	[InlineData(typeof(jingyingbing4check))]
	[InlineData(typeof(jingyingbing5check))]
	public void Target_signs_fade_out_below_15_and_the_next_fades_in_below_minus_5(Type script)
	{
		MainCamera();
		var marker = Spawn(script, 0, 0);
		var leaving = Thing(0, 50);
		var coming = Thing(0, 50);
		coming.renderer.material.color = new Color(1, 1, 1, 0);
		Set(marker, "target", leaving.transform);
		Set(marker, "target2", coming.transform);

		Engine.Step(3);
		// Three frames take the leaving sign from 1 to 0.7 while the coming one stays clear.
		Assert.Equal((0.7f, 0f), (leaving.renderer.material.color.a, coming.renderer.material.color.a), new Near());
		Engine.Step(30);
		Assert.InRange(coming.renderer.material.color.a, 0.25f, 0.45f);
	}

	[Fact]
	public void Touching_the_dark_cloud_at_rest_swaps_the_music_and_it_goes()
	{
		var music = MainCamera().audio;
		music.Play();
		var background = Spawn<bankScript>(0, -50);
		background.monsterSpeed = 5;
		var cloud = Spawn<yunkezuanhei>(0, 0.1f);
		cloud.monsterSpeed = 6;
		cloud.target = background.transform;
		cloud.music2 = new AudioClip();
		Thing(0, 0, "player");

		Engine.Step(2);
		// Two frames of contact stop the background and the music, play music2 once, and destroy
		// the cloud.
		Assert.Equal((0, false, true, 1f), (background.monsterSpeed, music.isPlaying, music.loop, music.volume));
		Assert.Equal(new[] { cloud.music2 }, music.oneShots);
		Assert.False(cloud);
	}
}
