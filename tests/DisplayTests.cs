/*
 * Display scripts are checked here: texture offsets on two sprite sheets, the H pause, the
 * frame-rate text, and the rating signs picked by the death count. Each test steps frames and
 * reads material, timeScale, audio or text state.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>Sprite animation, pause, frame rate display and end ratings.</summary>
public class DisplayTests : Game
{
	[Fact]
	public void The_flipbook_shows_the_cell_of_the_time_in_the_sheet()
	{
		var book = Spawn<FlipbookAnimator>(0, 0);
		Engine.Step(210);
		var material = book.renderer.material;
		// After 210 frames the flipbook shows cell 11 of a 24-cell row; the scale is one cell wide
		// and the full texture high.
		Assert.Equal((11 / 24f, 0f), (material.GetTextureOffset("_MainTex").x, material.GetTextureOffset("_MainTex").y), new Near());
		Assert.Equal((1 / 24f, 1f), (material.GetTextureScale("_MainTex").x, material.GetTextureScale("_MainTex").y), new Near());
	}

	[Fact]
	public void The_tile_animation_steps_a_cell_every_fireRate_and_wraps_after_totalCells()
	{
		var tiles = Spawn<tietudonghua>(0, 0);
		tiles.colCount = tiles.rowCount = 2;
		var material = tiles.renderer.material;
		(float, float) Offset() => (material.GetTextureOffset("_MainTex").x, material.GetTextureOffset("_MainTex").y);

		// With 2 by 2 cells each cell is half the texture: the first holds through frame 10, the
		// second shows by frame 17, and by frame 23 the offset has moved to the second row.
		Engine.Step(10);
		Assert.Equal((0f, 0f), Offset(), new Near());
		Engine.Step(7);
		Assert.Equal((0.5f, 0f), Offset(), new Near());
		Engine.Step(6);
		Assert.Equal((0f, 0.5f), Offset(), new Near());
		Assert.Equal((0.5f, 0.5f), (material.GetTextureScale("_MainTex").x, material.GetTextureScale("_MainTex").y), new Near());
	}

	[Fact]
	public void H_pauses_time_and_music_and_H_again_resumes_both()
	{
		var camera = MainCamera();
		var music = camera.audio;
		music.Play();
		camera.gameObject.AddComponent<pause>();
		var enemy = Spawn<monster3Script>(0, 0);
		enemy.monsterSpeed = 6;

		Engine.Step(1, "h");
		float y = enemy.transform.position.y;
		Engine.Step(30);
		Assert.Equal((0f, false, y), (Time.timeScale, music.isPlaying, enemy.transform.position.y));
		Engine.Step(1, "h");
		Engine.Step(29);
		Assert.Equal((1f, true), (Time.timeScale, music.isPlaying));
		// The h frame plus 29 more is half a second at 6 units per second, so 3 units down; none
		// of the paused frames moved it.
		Assert.Equal(y - 3, enemy.transform.position.y, 2);
	}

	[Fact]
	public void The_frame_rate_shows_every_half_second_and_without_a_GUIText_the_script_stops()
	{
		var display = new GameObject("fps");
		var text = display.AddComponent<GUIText>();
		var shown = display.AddComponent<FPSVALUE>();
		var bare = new GameObject("no text").AddComponent<FPSVALUE>();

		Engine.Step(29);
		Assert.Null(text.text);
		// The text is written only after 31 frames, not after 29, and then reads 60.00.
		Engine.Step(2);
		Assert.Equal("60.00", text.text);
		Assert.True(shown.enabled);
		Assert.False(bare.enabled);
	}

	/// <summary>Deaths: 0, 1-3, 4-10, 11-30, 31-100, over 100; pingyu7 over 30 without the Q continue.</summary>
	[Theory]
	[InlineData(0, 0, "pingyu")]
	[InlineData(3, 0, "pingyu2")]
	[InlineData(4, 0, "pingyu3")]
	[InlineData(30, 1, "pingyu4")]
	[InlineData(31, 1, "pingyu5")]
	[InlineData(100, 0, "pingyu5 pingyu7")]
	[InlineData(101, 0, "pingyu6 pingyu7")]
	public void The_rating_sign_for_the_deaths_becomes_opaque(int deaths, int qContinues, string shown)
	{
		config.dead = deaths;
		config.qmode = qContinues;
		var signs = new[] { typeof(pingyu), typeof(pingyu2), typeof(pingyu3), typeof(pingyu4), typeof(pingyu5), typeof(pingyu6), typeof(pingyu7) }
			.Select(type => Spawn(type, 0, 0)).ToArray();
		// Every alpha starts at 0, so only signs that raise it to 1 within the one frame are
		// listed. Example: 100 deaths with no Q continue show pingyu5 and pingyu7.
		foreach (var sign in signs) sign.renderer.material.color = new Color(1, 1, 1, 0);
		Engine.Step(1);
		Assert.Equal(shown, string.Join(" ", signs.Where(s => s.renderer.material.color.a == 1).Select(s => s.GetType().Name)));
	}
}
