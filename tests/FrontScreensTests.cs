using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>Front screens, with the camera's fade.</summary>
public class FrontScreensTests : Game
{
	static fadeScript fade;
	static readonly Texture2D title = new Texture2D(1, 1);

	/// <summary>Each front level: the main camera with the fade, and the screen's scripts.</summary>
	static void Build(int level)
	{
		fade = MainCamera();
		fade.fadeTexture = new Texture2D(1, 1);
		var screen = new GameObject("screen");
		if (level == 0) screen.AddComponent<logo>();
		if (level == 1)
		{
			screen.AddComponent<startgame>();
			screen.AddComponent<FullImage>().StartingImage = title;
		}
		if (level == 3) screen.AddComponent<caption>().num = 3;
		if (level == 4) screen.AddComponent<stage>();
	}

	/// <summary>Steps the frames before a load, checks the fade has darkened, then the load.</summary>
	static void LoadsAfter(int frames, int next, params string[] keys)
	{
		int level = Application.loadedLevel;
		Engine.Step(frames - 1, keys);
		Assert.Equal(level, Application.loadedLevel);
		Assert.True(Darkness() > 0.9f, $"level {level} did not fade before loading");
		Engine.Step(1, keys);
		Assert.Equal(next, Application.loadedLevel);
	}

	[Fact]
	public void Logo_title_caption_and_stage_screens_lead_to_the_first_stage_with_fades()
	{
		Engine.loader = Build;
		Build(0);

		LoadsAfter(300, 1);

		Engine.Step(60);
		Assert.Contains(Engine.drawn, d => d.image == title);
		Engine.Step(30, "h");
		// the title waits for the key: released at 1.5 s (whole second 1), it loads at 3 s
		LoadsAfter(90, 3);

		Engine.Step(180);
		Assert.Equal(0, Darkness());
		Engine.Step(1);
		Assert.True(Darkness() > 0);
		LoadsAfter(119, 4);

		Engine.Step(1);
		Assert.Contains(Engine.drawn, d => d.text == "Test Demo ");
		LoadsAfter(239, 2);
	}

	/// <summary>The alpha of the black full-screen texture the fade drew in the last frame.</summary>
	static float Darkness()
	{
		var black = Engine.drawn.SingleOrDefault(d => d.image == fade.fadeTexture);
		if (black == null) return 0;
		Assert.Equal((0f, 0f, 0f, 1920f, 1080f), (black.color.r, black.color.g, black.color.b, black.position.width, black.position.height));
		return black.color.a;
	}
}
