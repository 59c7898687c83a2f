/*
 * Drives the menu scenes end to end through the Play helpers: each test opens a scene, taps at the
 * middle of what the last frame drew, then checks the scene name, the values held in SettingsGame
 * and PlayerPrefs, and lines the engine logged. Every tap or key press is followed by an
 * Engine.Frame, which TapOn and Back run themselves, so the scripts get to see it. Where a screen
 * must start from given settings, the test calls Load, sets them, and only then runs the first
 * frame, because the scene's scripts run from that frame on. Play's constructor clears
 * PlayerPrefs, so each test starts from empty prefs.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class MenuTests : Play
{
	/// <summary>
	/// The line logged when an AdMob interstitial is shown; Printed counts exact matches, so the
	/// tests can check that an ad was shown once and not twice.
	/// </summary>
	const string adShown = "AdMob: interstitial shown for interstitial";

	/// <summary>
	/// Opening the main menu sets the game status to 0, plays the music and shows one ad. Rate Us,
	/// More Games and the back key each log one Application line, and FindAll checks all three in
	/// that order. The scene is still Mainmenu after the quit line, so the test can go on to Start.
	/// </summary>
	[Fact]
	public void MainMenuOpensAndItsButtonsLeadOn() {
		Open("Mainmenu");
		Assert.Equal(0, Settings.GetGameStatus());
		Assert.True(GameObject.Find("__MusicGame").GetComponent<AudioSource>().isPlaying);
		Assert.Equal(1, Printed(adShown));
		Input.Tap(640, 300);
		Engine.Frame();
		TapOn("btnRateUs");
		TapOn("btnMoreGames");
		Back();
		Assert.Equal(new[] { "Application: open https://play.google.com/store/apps/details?id=com.example.ultimate.lion.hunting3d",
			"Application: open https://play.google.com/store/apps/developer?id=Example+Games", "Application: quit" },
			Engine.log.FindAll(l => l.StartsWith("Application")));
		Assert.Equal("Mainmenu", Scene);
		TapOn("btnStart");
		Assert.Equal("SelectMissions", Scene);
	}

	/// <summary>
	/// Pressing a share button swaps its texture to imgActive and releasing it swaps back to
	/// imgSimple. Each release logs one Share line, so three buttons give three lines.
	/// </summary>
	[Fact]
	public void EachShareButtonSharesOnItsRelease() {
		Open("Mainmenu");
		foreach (string button in new[] { "Facebook", "Twitter", "GooglePlus" }) {
			GUITexture texture = GameObject.Find(button).GetComponent<GUITexture>();
			Vector2 point = Middle(button);
			Input.Press(point.x, point.y);
			Engine.Frame();
			Assert.Equal("imgActive", texture.texture.name);
			Input.Release(point.x, point.y);
			Engine.Frame();
			Assert.Equal("imgSimple", texture.texture.name);
		}
		Assert.Equal(3, Engine.log.Count(l => l.StartsWith("Share:")));
	}

	/// <summary>
	/// The press lands on Twitter, but the release at (640, 400) is off the button, so no Share
	/// line is logged.
	/// </summary>
	[Fact]
	public void AReleaseOffAShareButtonSharesNothing() {
		Open("Mainmenu");
		Vector2 point = Middle("Twitter");
		Input.Press(point.x, point.y);
		Engine.Frame();
		Input.Release(640, 400);
		Engine.Frame();
		Assert.DoesNotContain(Engine.log, l => l.StartsWith("Share:"));
	}

	[Fact]
	public void MissionSelectLeadsBackToTheLevelsOrToTheTimeTrial() {
		Open("SelectMissions");
		TapOn("Back");
		Assert.Equal("Mainmenu", Scene);
		Open("SelectMissions");
		TapOn("Mission1");
		// GetInt gets -1 as its default, so a key that was never set cannot pass for mission 0.
		Assert.Equal(("SelectLevel", 0), (Scene, PlayerPrefs.GetInt("MissionSelected", -1)));
		Open("SelectMissions");
		TapOn("Mission2");
		Assert.Equal(("SceneTimeTrail", 1), (Scene, PlayerPrefs.GetInt("MissionSelected", -1)));
	}

	/// <summary>
	/// Load is used, and the unlocked level and status are set before the first frame, so the level
	/// screen draws with them. That frame draws 15 level buttons: levels up to 7 show their number,
	/// and level 8 does not.
	/// </summary>
	[Fact]
	public void LevelSelectStartsAnUnlockedLevel() {
		Load("SelectLevel");
		Settings.SetGameLevelUnlocked(7);
		Settings.SetGameStatus(4);
		Engine.Frame();
		Assert.Equal(15, Engine.drawn.Count(d => d.name.StartsWith("levelSelect")));
		Assert.True(Drew("7") && !Drew("8"));
		TapOn("7");
		Assert.Equal((7, 0, "Objectives"), (Settings.GetGameLevel(), Settings.GetGameStatus(), Scene));
		Assert.Equal(1, Printed("AudioSource: sound buttonClickSound"));
	}

	/// <summary>
	/// With empty prefs, the last locked button belongs to level 15. A tap 5 points inside its
	/// corner only prints that line. The scene and level 1 stay as they were.
	/// </summary>
	[Fact]
	public void ALockedLevelDoesNothing() {
		Open("SelectLevel");
		Rect locked = Engine.drawn.Last(d => d.name == "levelSelectLocked").rect;
		Input.Tap(locked.x + 5, locked.y + 5);
		Engine.Frame();
		Assert.Equal(("SelectLevel", 1), (Scene, Settings.GetGameLevel()));
		Assert.Equal(1, Printed("Locked Level clicked: 15"));
	}

	[Fact]
	public void LevelSelectGoesBackByItsButtonOrTheBackKey() {
		Open("SelectLevel");
		TapOn("btnBack");
		Assert.Equal("Mainmenu", Scene);
		Open("SelectLevel");
		Back();
		Assert.Equal("Mainmenu", Scene);
	}

	/// <summary>
	/// Next is not drawn at 9.9 seconds but is drawn at 10.1. It hides Text1 and shows Text2. The
	/// second page again draws neither Next nor Back (btnBk) for 9.9 seconds, so the wait starts
	/// over for each page.
	/// </summary>
	[Fact]
	public void HowToPlayTurnsItsPagesAfterTenSeconds() {
		Open("Information");
		Engine.Run(9.9f);
		Assert.False(Drew("btnNext"));
		Engine.Run(0.2f);
		TapOn("btnNext");
		Assert.Equal((null, "Text2"), (GameObject.Find("Text1")?.name, GameObject.Find("Text2")?.name));
		Engine.Run(9.9f);
		Assert.False(Drew("btnNext") || Drew("btnBk"));
		Engine.Run(0.2f);
		TapOn("btnBk");
		Assert.Equal(("Text1", null), (GameObject.Find("Text1")?.name, GameObject.Find("Text2")?.name));
		TapOn("btnBack");
		Assert.Equal("Mainmenu", Scene);
	}

	/// <summary>
	/// Time.timeScale is set to 0 before the first frame, but the switch still comes between 1.9
	/// and 2.1 seconds. The ad is shown only on the switch, and timeScale then reads 1 again.
	/// </summary>
	[Fact]
	public void LoadingGoesToTheRoundAfterTwoSeconds() {
		Load("Loading");
		Time.timeScale = 0;
		Engine.Run(1.9f);
		Assert.Equal(("Loading", 0), (Scene, Printed(adShown)));
		Engine.Run(0.2f);
		Assert.Equal(("Gameplay", 1, 1f), (Scene, Printed(adShown), Time.timeScale));
	}

	// Opens the game-over screen on a round that ended with that status.
	static void GameOver(int status, int level = 1, int unlocked = 1, int mission = 0) {
		// MissionSelected is set before Load, and level, unlocked level and status are set after
		// it but before the first frame, so the screen's first update reads all of them.
		PlayerPrefs.SetInt("MissionSelected", mission);
		Load("GameOver");
		Settings.SetGameLevel(level);
		Settings.SetGameLevelUnlocked(unlocked);
		Settings.SetGameStatus(status);
		Engine.Frame();
	}

	/// <summary>
	/// Clearing level 3 while 3 is the highest unlocked level raises the unlocked level to 4 and
	/// puts the status back to 0. Next then starts level 4. With 4 already unlocked, Replay keeps
	/// level 3.
	/// </summary>
	[Fact]
	public void GameOverAfterAClearUnlocksTheNextLevelAndLeadsOn() {
		GameOver(4, 3, 3);
		Assert.True(Drew("Level Clear") && Drew("Next") && !Drew("Level Select"));
		Assert.Equal((1, 1, 1), (Printed("AudioSource: sound winSound"), Printed("AudioSource: playing music (loop)"), Printed(adShown)));
		Assert.Equal((4, 0), (Settings.GetGameLevelUnlocked(), Settings.GetGameStatus()));
		TapOn("btnNextLevel");
		Assert.Equal((4, "Objectives"), (Settings.GetGameLevel(), Scene));
		GameOver(4, 3, 4);
		TapOn("btnReplay");
		Assert.Equal((3, "Objectives"), (Settings.GetGameLevel(), Scene));
		GameOver(4);
		TapOn("btnBack");
		Assert.Equal("Mainmenu", Scene);
	}

	/// <summary>
	/// Clearing level 2 while 5 is unlocked leaves 5. Status 5 on level 5 is a loss, so the
	/// unlocked level does not move either.
	/// </summary>
	[Fact]
	public void OnlyAClearOfTheHighestLevelUnlocksTheNext() {
		GameOver(4, 2, 5);
		Assert.Equal(5, Settings.GetGameLevelUnlocked());
		GameOver(5, 5, 5);
		Assert.Equal(5, Settings.GetGameLevelUnlocked());
	}

	[Theory]
	[InlineData(5, "Level Failed")]
	[InlineData(6, "Time Out")]
	public void GameOverAfterALossOffersLevelSelect(int status, string text) {
		GameOver(status);
		Assert.True(Drew(text) && Drew("Level Select") && !Drew("Next"));
		Assert.Equal(1, Printed("AudioSource: sound loseSound"));
		TapOn("btnLevelSelection");
		Assert.Equal("SelectLevel", Scene);
	}

	/// <summary>
	/// Level 15 is the last level, so a clear shows Level Select where Next would be.
	/// </summary>
	[Fact]
	public void AClearOfTheLastLevelOffersNoNext() {
		GameOver(4, 15, 15);
		Assert.True(Drew("Level Clear") && Drew("Level Select") && !Drew("Next"));
		TapOn("btnReplay");
		Assert.Equal("Objectives", Scene);
	}

	/// <summary>
	/// Times show as minutes and two-digit seconds: 125 gives 2:05 and 100 gives 1:40. With mission
	/// 1, Replay goes back to the time trial after a clear or a loss. Next also goes to the time
	/// trial, at level 1.
	/// </summary>
	[Fact]
	public void GameOverAfterATimeTrialShowsItsFiguresAndReplaysIt() {
		PlayerPrefs.SetInt("CurrentTime", 125);
		PlayerPrefs.SetInt("BestTime", 100);
		PlayerPrefs.SetInt("LionDead", 15);
		GameOver(4, 1, 1, 1);
		Assert.True(Drew("Current Time : 2:05") && Drew("Best Time : 1:40") && Drew("Lion Killed : 15"));
		TapOn("btnReplay");
		Assert.Equal("SceneTimeTrail", Scene);
		GameOver(4, 1, 1, 1);
		TapOn("btnNextLevel");
		Assert.Equal(("SceneTimeTrail", 1), (Scene, Settings.GetGameLevel()));
		GameOver(5, 1, 1, 1);
		TapOn("btnReplay");
		Assert.Equal("SceneTimeTrail", Scene);
	}
}
