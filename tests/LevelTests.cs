/*
 * Plays the level scenes with the console program's commands and checks scoring, weapons,
 * power-ups, slowdown, lives, winning, losing, the pause menu and progress. Each test starts a
 * run, sends command lines and then reads either the scene or the text the run printed. Scripts'
 * static fields such as hud.score, hud.lives, Actions.isInvincible and powerups.position, together
 * with PlayerPrefs, are static, so they keep their values across loads and across tests in one
 * process. For that reason the tests that check saved values set those values first. Positions and
 * colours are compared as strings, which rounds every float to two decimals.
 */
using System.Globalization;
using UnityEngine;
using Xunit;

public class LevelTests {
	static Vector3 At(string name) {
		return Play.Find(name).transform.position;
	}

	[Fact]
	public void ProjectileSplitsBigBallForPoints() {
		// "touch 1000 600" sets the mouse to (1000, 720 - 600 = 120), which lies inside the touch
		// pad's zone (640, 0, 640, 360), so the player fires. The hit then sends OnCollisionEnter
		// to both the ball and the shot.
		Play.Level(2, "touch 1000 600", "release", "hit ball_big projectile");
		Assert.Equal(500, hud.score);
		Assert.Equal(2, Play.Count("ball_medium(Clone)"));
		Assert.True(Play.Drawn("box \"500 Pts\""));
	}

	[Fact]
	public void PadFiresOneShotPerCooldown() {
		// The returned text holds what the run printed; PlayOneShot prints "sound " followed by
		// the clip's name.
		string output = Play.Level(2, "touch 1000 600");
		Assert.Contains("sound shoot", output);
		Assert.Equal(1, Play.Count("projectile1(Clone)"));
		Assert.Equal(1, Play.Count("fire_dust(Clone)"));
		// 0.45 s is 27 frames and 0.1 s adds 6 more. With the finger still down, the second shot
		// comes between the two checks.
		Play.Run("wait 0.45");
		Assert.Equal(1, Play.Count("projectile1(Clone)"));
		Play.Run("wait 0.1");
		Assert.Equal(2, Play.Count("projectile1(Clone)"));
	}

	/// <summary>
	/// Each row gives a weapon, its cooldown in seconds and the number of shots per fire.
	/// </summary>
	[Theory]
	[InlineData(2, 1.0, 1)]
	[InlineData(3, 0.5, 2)]
	public void PickedWeaponSetsIconCooldownAndShots(int weapon, double cooldown, int shots) {
		Play.Level(2);
		Assert.Contains("sound powerup", Play.PickUp(weapon));
		Assert.Equal(0, Play.Count("powerup" + weapon + "(Clone)"));
		Assert.True(Play.Drawn("texture powerup" + weapon + "_texture"));
		string shot = "projectile" + weapon + "(Clone)";
		Play.Run("touch 1000 600");
		Assert.Equal(shots, Play.Count(shot));
		// Waiting 0.05 s less than the cooldown and then 0.1 s more brackets it. For weapon 3 that
		// is 27 frames, then 6 frames.
		Play.Run("wait " + (cooldown - 0.05).ToString(CultureInfo.InvariantCulture));
		Assert.Equal(shots, Play.Count(shot));
		Play.Run("wait 0.1");
		Assert.Equal(2 * shots, Play.Count(shot));
	}

	[Fact]
	public void SpreadShotsFlankThePlayer() {
		Play.Level(2);
		Play.PickUp(3);
		Play.Run("touch 1000 600");
		GameObject[] shots = GameObject.FindGameObjectsWithTag("projectile");
		// FindGameObjectsWithTag keeps scene order, which is the order the shots were made; the
		// two shots sit 0.25 either side of the player's x of 0.
		Assert.Equal(new Vector3(0.25f, -8.3f, 0).ToString(), shots[0].transform.position.ToString());
		Assert.Equal(new Vector3(-0.25f, -8.3f, 0).ToString(), shots[1].transform.position.ToString());
	}

	[Fact]
	public void ProjectilesRiseAndVanishAtCeiling() {
		Play.Level(2, "touch 1000 600", "release");
		float y = At("projectile1(Clone)").y;
		Play.Run("wait 0.5");
		// 0.5 s is 30 frames, so the shot has risen 6 at 0.2 per frame; the check allows three
		// decimals.
		Assert.Equal(y + 30 * 0.2f, At("projectile1(Clone)").y, 3);
		// "projectile" is found by tag, so this hits the live shot.
		Play.Run("hit projectile ceiling");
		Assert.Equal(0, Play.Count("projectile1(Clone)"));
	}

	[Fact]
	public void WeaponTwoShotStaysASecondAtCeiling() {
		Play.Level(2);
		Play.PickUp(2);
		Play.Run("touch 1000 600", "release", "hit projectile ceiling");
		// The arrow plays fire_power2 from the ceiling hit, and the shot stays between 0.9 s and
		// 1.1 s, after which arrow2 returns to idle_power2.
		Assert.Equal("fire_power2", Play.Find("arrow2").animation.clip);
		Play.Run("wait 0.9");
		Assert.Equal(1, Play.Count("projectile2(Clone)"));
		Play.Run("wait 0.2");
		Assert.Equal(0, Play.Count("projectile2(Clone)"));
		Assert.Equal("idle_power2", Play.Find("arrow2").animation.clip);
	}

	/// <summary>
	/// Each row gives the surface, the impact velocity sent with the hit and the expected force.
	/// Rigidbody.force only adds up the AddForce calls, so (0, 0) means no push was added, as with
	/// vy 10.2 on the floor or vx 3 on the left wall.
	/// </summary>
	[Theory]
	[InlineData("floor", 0, 5, -50, 70)]
	[InlineData("floor", 3, 10.2, 0, 0)]
	[InlineData("floor", -1, 12, 50, -40)]
	[InlineData("floor", 3, 20, 0, -200)]
	[InlineData("wall_left", 2, 0, 100, 0)]
	[InlineData("wall_left", 3, 0, 0, 0)]
	[InlineData("wall_right", -2, 0, -100, 0)]
	[InlineData("wall_right", -3, 0, 0, 0)]
	public void BouncesPushByImpactBand(string surface, float vx, float vy, float fx, float fy) {
		Play.Level(2, string.Format(CultureInfo.InvariantCulture, "hit ball_big {0} {1} {2}", surface, vx, vy));
		Assert.Equal(new Vector3(fx, fy, 0).ToString(), Play.Find("ball_big").rigidbody.force.ToString());
	}

	[Fact]
	public void BoxSplitGivesNoPointsAndNoDrop() {
		Play.Level(2);
		// A far-off marker position shows that the box split moves no power-up there.
		powerups.position = new Vector3(-9, -9, 0);
		Play.Run("hit ball_big PangyBox");
		Assert.Equal(2, Play.Count("ball_medium(Clone)"));
		Assert.Null(Play.Find("ball_big"));
		Assert.NotNull(Play.Find("PangyBox"));
		Assert.Equal(0, hud.score);
		Assert.Equal(new Vector3(-9, -9, 0).ToString(), powerups.position.ToString());
	}

	[Fact]
	public void SmallBallLeavesAtScreenEdge() {
		Play.Level(2, "touch 1000 600", "hit spaceship projectile");
		// x -6.5 lies past wall_left at -6.4, and within 0.1 s the small ball is gone.
		Play.Find("ball_small(Clone)").transform.position = new Vector3(-6.5f, 1, 0);
		Play.Run("wait 0.1");
		Assert.Equal(0, Play.Count("ball_small(Clone)"));
	}

	[Fact]
	public void ComboRaisesPointsInsideWindowAndResetsAfter() {
		// The big ball gives 500 and the medium ball gives 200 doubled by the combo, so 900. After
		// 2.1 s the combo is back to 1, so the next medium ball adds 200 alone.
		Play.Level(2, "touch 1000 600", "hit ball_big projectile", "hit ball_medium projectile");
		Assert.Equal(500 + 2 * 200, hud.score);
		Play.Run("wait 2.1");
		Assert.Equal(1, hud.combo);
		Play.Run("hit ball_medium projectile");
		Assert.Equal(900 + 200, hud.score);
	}

	[Fact]
	public void SpaceshipPatrolsDropsBallsAndSplitsOnLastLife() {
		Play.Level(2);
		float x = At("spaceship").x;
		Play.Run("wait 1");
		// In the first second the spaceship moves 5 to the left; 2.5 s in, it has turned and moves
		// right.
		Assert.Equal(x - 5, At("spaceship").x, 1);
		Play.Run("wait 1.5");
		x = At("spaceship").x;
		Play.Run("wait 0.2");
		Assert.True(At("spaceship").x > x);
		// The count of small balls grows from one after the first hit to six once the fifth hit
		// destroys the spaceship.
		Play.Run("touch 1000 600", "hit spaceship projectile");
		Assert.Equal(1, Play.Count("ball_small(Clone)"));
		Assert.Equal(500, hud.score);
		Play.Run("hit spaceship projectile");
		Assert.Equal(500 + 3 * 500, hud.score);
		Play.Run("hit spaceship projectile", "hit spaceship projectile", "hit spaceship projectile");
		Assert.Null(Play.Find("spaceship"));
		Assert.Equal(6, Play.Count("ball_small(Clone)"));
	}

	[Fact]
	public void KillsDropPowerUpsWhereTheBallDied() {
		Play.Level(2, "touch 1000 600");
		GameObject drop = null;
		Vector3 at = new Vector3();
		// Drops are random, so this kills up to 300 balls, reloading level 2 whenever none is
		// left, until some power-up appears.
		for(int k = 0; k < 300 && drop == null; k++) {
			if(GameObject.FindWithTag("ball") == null) Play.Run("load 2");
			at = GameObject.FindWithTag("ball").transform.position;
			Play.Run("hit ball projectile");
			drop = Engine.scene.Find(g => g.name.StartsWith("powerup"));
		}
		Assert.Equal(at.ToString(), drop.transform.position.ToString());
		Play.Run("release", "enter player powerup");
		Assert.DoesNotContain(drop, Engine.scene);
		// powerup4 halves time; any other power-up sets hud.weapon to its number.
		if(drop.tag == "powerup4") Assert.Equal(0.5f, Time.timeScale);
		else Assert.Equal(drop.tag, "powerup" + hud.weapon);
	}

	[Fact]
	public void PowerUpLastsFiveSeconds() {
		Play.Level(2);
		powerups drops = GameObject.FindWithTag("MainCamera").GetComponent<powerups>();
		// Instantiating the prefab directly puts an untouched power-up in the scene, which expires
		// between 4.9 s and 5.1 s.
		Object.Instantiate(drops.powerup1, new Vector3(), Quaternion.identity);
		Play.Run("wait 4.9");
		Assert.Equal(1, Play.Count("powerup1(Clone)"));
		Play.Run("wait 0.2");
		Assert.Equal(0, Play.Count("powerup1(Clone)"));
	}

	[Fact]
	public void SlowdownHalvesSpeedForThreeGameSecondsWithCountdown() {
		Play.Level(2);
		Play.PickUp(4);
		// At timeScale 0.5 each frame adds 1/120 s of game time. After 0.1 + 2 = 2.1 s the label
		// shows 2, at 5.7 s (2.85 game seconds) time is still slow, and at 6.0 s (3 game seconds)
		// it is back to 1.
		Play.Run("wait 0.1");
		Assert.Equal(0.5f, Time.timeScale);
		GameObject label = Play.Find("timeleft(Clone)");
		Assert.Equal("3", label.GetComponent<TextMesh>().text);
		// The countdown label sits at PangyBox's position offset by (-0.2, 1.2).
		Assert.Equal((At("PangyBox") + new Vector3(-0.2f, 1.2f, 0)).ToString(), label.transform.position.ToString());
		Play.Run("wait 2");
		Assert.Equal("2", label.GetComponent<TextMesh>().text);
		Assert.True(Play.Find("MainCamera").GetComponent<AudioSource>().pitch < 0.6f);
		Play.Run("wait 3.6");
		Assert.Equal(0.5f, Time.timeScale);
		Play.Run("wait 0.3");
		Assert.Equal(1f, Time.timeScale);
		Assert.Null(Play.Find("timeleft(Clone)"));
	}

	[Fact]
	public void BallHitCostsALifeShowsShieldAndMovesPlayerBack() {
		// One hit takes lives from 3 to 2, shows the shield and moves the player to (2.5, 0.1). A
		// hit 1 s later costs nothing, and by 3 s the shield is hidden.
		Play.Level(2, "hit player ball");
		Assert.Equal(2, hud.lives);
		Assert.Equal(2, Play.CountDrawn("texture life_texture"));
		Assert.True(Play.Find("shield").renderer.enabled);
		Assert.Equal(new Vector3(2.5f, 0.1f, 0).ToString(), At("player").ToString());
		Play.Run("wait 1", "hit player ball");
		Assert.Equal(2, hud.lives);
		Assert.True(Play.Find("shield").renderer.enabled);
		Play.Run("wait 2");
		Assert.False(Play.Find("shield").renderer.enabled);
	}

	[Fact]
	public void ShieldedPlayerLosesNoLife() {
		Play.Level(2);
		Actions.isInvincible = true;
		Play.Run("hit player ball");
		Assert.Equal(3, hud.lives);
	}

	[Fact]
	public void HudShowsWeaponLivesScorePauseAndDeathSounds() {
		Play.Level(2);
		Assert.True(Play.Drawn("texture powerup1_texture"));
		Assert.Equal(3, Play.CountDrawn("texture life_texture"));
		Assert.True(Play.Drawn("box \"0 Pts\""));
		Assert.True(Play.Drawn("button pause_gui"));
		// The big ball's death sound is die1, die2 or die3; the medium ball gives die4 and the
		// spaceship die5.
		Assert.Matches("sound die[123]", Play.Run("touch 1000 600", "hit ball_big projectile"));
		Assert.Contains("sound die4", Play.Run("hit ball_medium projectile"));
		Assert.Contains("sound die5", Play.Run("hit spaceship projectile"));
	}

	[Fact]
	public void ClearingEveryBallWinsThenShowsResultPanel() {
		// PlayerPrefs keeps its values across tests, so the saved stars and high score are reset
		// first.
		PlayerPrefs.SetInt("stars2", 0);
		PlayerPrefs.SetInt("HighScore", 0);
		Play.Level(2);
		Play.ClearBalls();
		Play.Run("wait 0.1");
		Assert.Contains(Play.Find("win_message(Clone)").GetComponent<GUIText>().text, new[] { "YOU WON !", "YOU'RE AWESOME !", "YOU'RE AMAZING !", "YOU ROCK !" });
		Assert.False(Play.Drawn("button next_gui"));
		// With no life lost, the panel plays star3 and draws three full stars; scene 2 is labelled
		// "Level 1 - 0".
		Assert.Contains("sound star3", Play.Run("wait 2.5"));
		Assert.Equal(3, Play.CountDrawn("texture star_full"));
		Assert.True(Play.Drawn("label \"Level 1 - 0\""));
		Assert.Equal(3, PlayerPrefs.GetInt("stars2"));
		Assert.Equal(hud.score, PlayerPrefs.GetInt("HighScore"));
		int score = hud.score;
		// The button at (790, 510) loads the next scene and keeps the score.
		Play.Run("click 790 510");
		Assert.Equal(3, Application.loadedLevel);
		Assert.Equal(score, hud.score);
	}

	[Fact]
	public void WinOnlyRaisesSavedStarsAndHighScore() {
		PlayerPrefs.SetInt("stars2", 3);
		PlayerPrefs.SetInt("HighScore", 10000000);
		Play.Level(2, "hit player ball");
		Play.ClearBalls();
		Play.Run("wait 3");
		// One lost life gives two stars, and the saved stars and high score are only ever raised.
		Assert.Equal(2, Play.CountDrawn("texture star_full"));
		Assert.Equal(3, PlayerPrefs.GetInt("stars2"));
		Assert.Equal(10000000, PlayerPrefs.GetInt("HighScore"));
	}

	[Fact]
	public void FourHitsLoseThenStopTime() {
		Play.Level(2, "hit player ball", "hit player ball", "hit player ball", "hit player ball", "wait 0.1");
		Assert.Contains(Play.Find("lost_message(Clone)").GetComponent<GUIText>().text, new[] { "Awww... You Lost !", "NICE TRY... NOT :)", "THAT WAS CLOSE !" });
		Play.Run("wait 1");
		Assert.Null(Play.Find("player"));
		Play.Run("wait 1.1");
		// About 2 s after the loss time stops; the button at (640, 510) restarts with 3 lives at
		// normal speed.
		Assert.Equal(0f, Time.timeScale);
		Assert.True(Play.Drawn("button restart_gui"));
		Assert.False(Play.Drawn("button next_gui"));
		Play.Run("click 640 510");
		Assert.Equal(3, hud.lives);
		Assert.Equal(1f, Time.timeScale);
	}

	[Fact]
	public void ZeroLivesLeftStillWins() {
		Play.Level(2, "hit player ball", "hit player ball", "hit player ball", "wait 1");
		Assert.NotNull(Play.Find("player"));
		Play.ClearBalls();
		Play.Run("wait 3");
		Assert.Null(Play.Find("lost_message(Clone)"));
		Assert.True(Play.Drawn("button next_gui"));
		Assert.Equal(3, Play.CountDrawn("texture star_empty"));
	}

	[Fact]
	public void PauseStopsTimeAndResumeStartsIt() {
		// GUI points run y down, so (1200, 40) is at the top right; the pause button is there, and
		// (790, 510) resumes.
		Play.Level(2, "click 1200 40");
		Assert.Equal(0f, Time.timeScale);
		Assert.True(Play.Drawn("button resume_gui"));
		Play.Run("click 790 510", "wait 0.1");
		Assert.Equal(1f, Time.timeScale);
		Assert.False(Play.Drawn("button resume_gui"));
	}

	[Fact]
	public void ResumeDuringSlowdownKeepsHalfSpeed() {
		Play.Level(2);
		Play.PickUp(4);
		// Resuming keeps the slowdown's 0.5 rather than setting 1.
		Play.Run("wait 0.1", "click 1200 40", "click 790 510");
		Assert.Equal(0.5f, Time.timeScale);
	}

	[Fact]
	public void PauseRestartResetsScoreAndWeapon() {
		Play.Level(2, "touch 1000 600", "release", "hit ball_big projectile");
		Play.PickUp(3);
		// The restart button reloads scene 2 and resets the score to 0 and the weapon to 1.
		Play.Run("click 1200 40", "click 640 510");
		Assert.Equal(2, Application.loadedLevel);
		Assert.Equal(0, hud.score);
		Assert.Equal(1, hud.weapon);
	}

	[Theory]
	[InlineData(new object[] { new[] { "click 1200 40" } })]
	[InlineData(new object[] { new[] { "hit player ball", "hit player ball", "hit player ball", "hit player ball", "wait 2.1" } })]
	public void QuitFromPausedOrLostLevelLeavesAWorkingMenu(string[] stop) {
		Play.Level(2, stop);
		Play.Run("click 490 510", "tap levels_game", "wait 1");
		Assert.Equal(1, Application.loadedLevel);
		Assert.True(Play.Drawn("button Chapter_1"));
	}

	[Theory]
	[InlineData(27, "Level 1 - 25")]
	[InlineData(28, "Level 2 - 0")]
	[InlineData(55, "Level 3 - 0")]
	public void LevelLabelFollowsSceneNumber(int scene, string label) {
		Play.Level(scene, "click 1200 40");
		Assert.True(Play.Drawn("label \"" + label + "\""));
	}

	[Fact]
	public void StartedLevelsRaiseProgressAndMenuResetsScore() {
		PlayerPrefs.SetInt("LastPlayed", 0);
		// Starting scene 5 saves 5 as LastPlayed. The score carries into scene 3 directly but is
		// reset after passing through scene 1.
		Play.Level(5, "touch 1000 600", "release", "hit ball_big projectile", "load 3");
		Assert.Equal(5, PlayerPrefs.GetInt("LastPlayed"));
		Assert.Equal(500, hud.score);
		Play.Run("load 1", "load 3");
		Assert.Equal(0, hud.score);
		Play.Run("load 1", "tap levels_game", "wait 1", "click 200 200", "wait 1");
		Assert.True(Play.Drawn("button level_3"));
		Assert.False(Play.Drawn("button level_4"));
	}

	[Fact]
	public void PointsRiseChangeColourAndVanish() {
		Play.Level(2, "touch 1000 600", "hit ball_big projectile");
		GameObject points = Play.Find("points(Clone)");
		Assert.Equal("500", points.GetComponent<TextMesh>().text);
		float y = points.transform.position.y;
		// The points text starts green, is red by 0.5 s and is gone by 1.1 s.
		Assert.Equal(Color.green.ToString(), points.GetComponent<TextMesh>().font.material.color.ToString());
		Play.Run("wait 0.5");
		Assert.True(points.transform.position.y > y);
		Assert.Equal(Color.red.ToString(), points.GetComponent<TextMesh>().font.material.color.ToString());
		Play.Run("wait 0.6");
		Assert.DoesNotContain(points, Engine.scene);
		Assert.Equal("Hello World", Play.Find("testing").GetComponent<TextMesh>().text);
	}

	[Fact]
	public void EndScreenClickReturnsToMenu() {
		// The end screen's click at (5, 700) returns to scene 1.
		Play.Start("load 80", "click 5 700");
		Assert.Equal(1, Application.loadedLevel);
	}
}
