using UnityEngine;
using Xunit;

public class LevelTests {
	[Fact]
	public void ProjectileSplitsBigBallForPoints() {
		Play.Start("load 2", "touch 1000 600", "release", "hit ball_big projectile");
		Assert.Equal(500, hud.score);
		Assert.Equal(2, Play.Count("ball_medium(Clone)"));
	}
}
