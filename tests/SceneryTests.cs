using UnityEngine;
using Xunit;

/// <summary>Job 11: scenery and scroll speed.</summary>
public class SceneryTests : Game
{
	[Fact]
	public void Background_scrolls_down_at_its_speed_and_wraps_from_end_to_start()
	{
		var bank = Spawn<bankScript>(0, 0);
		bank.monsterSpeed = 60;
		bank.start = 5;
		bank.end = -5;

		Engine.Step(4);
		Assert.Equal(-4, bank.transform.position.y, 3);
		Engine.Step(1);
		Assert.Equal(5, bank.transform.position.y, 3);
		Engine.Step(1);
		Assert.Equal(4, bank.transform.position.y, 3);
	}
}
