/*
 * Checks the main menu by saving progress in PlayerPrefs, starting the game through Play with
 * typed commands, then reading the drawn GUI items, the rotation of "reference", the loaded scene
 * and the console output. Screens switch after a delay, so tests wait a second before checking
 * newly shown buttons.
 */
using UnityEngine;
using Xunit;

public class MenuTests {
	/// <summary>
	/// The rotation of "reference" while the chapter picker is up, a quarter turn about the y axis,
	/// written as Quaternion.ToString prints it.
	/// </summary>
	const string Turned = "(0, 0.71, 0, 0.71)";

	/// <summary>
	/// Sets LastPlayed before starting, so the value is in place when the menu runs, and returns
	/// the captured console output.
	/// </summary>
	static string Menu(int progress, params string[] commands) {
		PlayerPrefs.SetInt("LastPlayed", progress);
		return Play.Start(commands);
	}

	static string Rotation(string name) {
		return Play.Find(name).transform.rotation.ToString();
	}

	[Fact]
	public void TapOpensChapterPickerAfterASecond() {
		Menu(0, "tap levels_game");
		Assert.False(Play.Drawn("button Chapter_1"));
		Assert.Equal(Turned, Rotation("reference"));
		Play.Run("wait 1");
		Assert.True(Play.Drawn("button Chapter_1"));
		Assert.Equal(2, Play.CountDrawn("button Chapter_locked"));
	}

	[Theory]
	[InlineData(27, false, false)]
	[InlineData(28, true, false)]
	[InlineData(58, true, true)]
	public void ChaptersUnlockWithProgress(int progress, bool second, bool third) {
		Menu(progress, "tap levels_game", "wait 1");
		Assert.Equal(second, Play.Drawn("button Chapter_2"));
		Assert.Equal(third, Play.Drawn("button Chapter_3"));
		Assert.Equal((second ? 0 : 1) + (third ? 0 : 1), Play.CountDrawn("button Chapter_locked"));
	}

	[Fact]
	public void ChapterGridLoadsItsFirstLevel() {
		Menu(0, "tap levels_game", "wait 1", "click 200 200", "wait 1");
		Assert.True(Play.Drawn("button level_1"));
		// At progress 0, the first chapter shows level_1 open and 24 locked cells.
		Assert.Equal(24, Play.CountDrawn("button level_locked"));
		Play.Run("click 150 100");
		Assert.Equal(2, Application.loadedLevel);
	}

	[Fact]
	public void CellsPastProgressAreLocked() {
		// With progress 30, the chapter at 600 200 shows level_2 but not level_3, and the click at
		// 400 100 loads scene 30.
		Menu(30, "tap levels_game", "wait 1", "click 600 200", "wait 1");
		Assert.True(Play.Drawn("button level_2"));
		Assert.False(Play.Drawn("button level_3"));
		Assert.Equal(23, Play.CountDrawn("button level_locked"));
		Play.Run("click 400 100");
		Assert.Equal(30, Application.loadedLevel);
	}

	[Fact]
	public void CellsShowTheirSavedStars() {
		// The test expects two full stars and one empty one, so the 7 under stars4 adds no star
		// textures.
		PlayerPrefs.SetInt("stars3", 2);
		PlayerPrefs.SetInt("stars4", 7);
		Menu(4, "tap levels_game", "wait 1", "click 200 200", "wait 1");
		Assert.Equal(2, Play.CountDrawn("texture star_full"));
		Assert.Equal(1, Play.CountDrawn("texture star_empty"));
	}

	[Theory]
	[InlineData("click 40 670")]
	[InlineData("key escape")]
	public void BackReturnsOneScreen(string back) {
		// Back first leaves the grid and, after a second, shows the picker again with "reference"
		// still turned. A second back returns to the main screen without the exit dialog.
		Menu(0, "tap levels_game", "wait 1", "click 200 200", "wait 1", back, "wait 0.1");
		Assert.False(Play.Drawn("button level_1"));
		Assert.False(Play.Drawn("button Chapter_1"));
		Play.Run("wait 1");
		Assert.True(Play.Drawn("button Chapter_1"));
		Assert.Equal(Turned, Rotation("reference"));
		Play.Run(back, "wait 0.1");
		Assert.False(Play.Drawn("button Chapter_1"));
		Assert.False(Play.Drawn("button yes"));
		Assert.Equal(Quaternion.identity.ToString(), Rotation("reference"));
	}

	[Fact]
	public void SoundToggleFlipsInMenuAndMutesLevels() {
		// Sound 1 means muted: level 2 then runs at volume 0, and the level's own toggle sets it
		// back to 0 and volume 1.
		PlayerPrefs.SetInt("Sound", 0);
		Menu(0, "click 40 40", "wait 0.1");
		Assert.Equal(1, PlayerPrefs.GetInt("Sound"));
		Assert.True(Play.Drawn("button soundOff_gui"));
		Assert.False(Play.Drawn("button soundOn_gui"));
		Play.Run("load 2");
		Assert.Equal(0f, AudioListener.volume);
		Play.Run("click 1200 40", "click 640 210", "wait 0.1");
		Assert.Equal(0, PlayerPrefs.GetInt("Sound"));
		Assert.Equal(1f, AudioListener.volume);
	}

	[Fact]
	public void EscapeOnMainScreenAsksToExit() {
		// Escape opens the exit dialog and hides the ad; 700 350 answers no, 570 350 yes.
		Menu(0, "key escape");
		Assert.True(Play.Drawn("button yes"));
		Assert.True(Ads.hide_admob);
		Play.Run("click 700 350", "wait 0.1");
		Assert.False(Play.Drawn("button no"));
		Assert.False(Ads.hide_admob);
		Assert.Equal(Quaternion.identity.ToString(), Rotation("reference"));
		Assert.Contains("quit", Play.Run("key escape", "click 570 350"));
		Assert.True(Engine.quit);
	}

	[Fact]
	public void MenuPlayerTurnsIdleOnceAfterFourSeconds() {
		// After clearing the clip, another second must not set it again.
		Menu(0, "wait 4.1");
		Assert.Equal("idle", Play.Find("player_menu").animation.clip);
		Play.Find("player_menu").animation.clip = null;
		Play.Run("wait 1");
		Assert.Null(Play.Find("player_menu").animation.clip);
	}

	[Fact]
	public void ShareButtonAsksActivityToShare() {
		Assert.Contains("share sheet asked for", Menu(0, "click 40 130"));
	}

	[Fact]
	public void BannerShowsAtBottomAndHigherOnItsButton() {
		Assert.Contains("ad banner at (0, 660), refresh 60 s, type 0", Menu(0));
		Assert.Contains("ad banner at (0, 620)", Play.Run("click 120 30"));
	}
}
