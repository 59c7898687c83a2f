/*
 * Plays the hunting and time-trial scenes by sending messages to named objects: WolfDeath,
 * WolfStop and updateKils stand for kills, OnCollisionEnter stands for a lion reaching the player,
 * and ZoomIn and the ad calls work the camera and the ads. Engine.Frame and Engine.Run move time
 * on, so the tests can check when something happens as well as what. The outcome is read from the
 * SettingsGame status, where 0 means the round is running, 4 a clear and 5 a loss, and then from
 * the GameOver scene that follows about two seconds later.
 */
using UnityEngine;
using Xunit;

public class RoundTests : Play
{
	// Opens a hunt at that level, as mission 1 or the time trial of MissionSelected.
	static void Hunt(string scene, int level, int mission = 0) {
		// MissionSelected goes in before Load and the level before the first frame, so that frame
		// already sets up the round for the given level.
		PlayerPrefs.SetInt("MissionSelected", mission);
		Load(scene);
		Settings.SetGameLevel(level);
		Engine.Frame();
	}

	/// <summary>
	/// Sends the player the collision call for contact with that lion's transform.
	/// </summary>
	static void Touch(string lion) {
		GameObject.Find("Player").SendMessage("OnCollisionEnter", new Collision(GameObject.Find(lion).transform));
	}

	static T Of<T>(string name) where T : Component {
		return GameObject.Find(name).GetComponent<T>();
	}

	static string Text(string name) {
		return Of<GUIText>(name).text;
	}

	/// <summary>
	/// Level 3 keeps Lion1 to Lion3 and removes Lion4 to Lion15. One frame after the player moves,
	/// Lion2 is heading for the new position and has turned to a yaw of 136.1 degrees, checked to
	/// one decimal.
	/// </summary>
	[Fact]
	public void ARoundKeepsTheLionsOfItsLevelEachHeadingForThePlayer() {
		Hunt("Gameplay", 3);
		for (int i = 1; i <= 15; i++)
			Assert.Equal(i <= 3, GameObject.Find("Lion" + i) != null);
		Of<Transform>("Player").position = new Vector3(5, 0, 5);
		Engine.Frame();
		Assert.Equal(new Vector3(5, 0, 5), Of<NavMeshAgent>("Lion2").destination);
		Assert.Equal(136.1f, Of<Transform>("Lion2").localEulerAngles.y, 1);
	}

	/// <summary>
	/// Every lion that is left runs at 4 or more: at most 6 on level 6, at most 8 on level 7, and
	/// at most 10 on level 15 as mission 1 and in the time trial.
	/// </summary>
	[Theory]
	[InlineData("Gameplay", 6, 0, 6)]
	[InlineData("Gameplay", 7, 0, 8)]
	[InlineData("Gameplay", 15, 1, 10)]
	[InlineData("SceneTimeTrail", 1, 1, 10)]
	public void LionsRunFasterAtHigherLevelsAndInTheTimeTrial(string scene, int level, int mission, float fastest) {
		Hunt(scene, level, mission);
		for (int i = 1; i <= 15; i++)
			if (GameObject.Find("Lion" + i) != null)
				Assert.InRange(Of<NavMeshAgent>("Lion" + i).speed, 4, fastest);
	}

	/// <summary>
	/// A second WolfDeath counts no second kill and plays no second hit sound. The body goes
	/// between 4.8 and 5.1 seconds later. One kill out of level 2's two leaves the status at 0.
	/// </summary>
	[Fact]
	public void AShotLionDiesOnceAndItsBodyGoes() {
		Hunt("Gameplay", 2);
		Send("Lion1", "WolfDeath");
		Send("Lion1", "WolfDeath");
		Engine.Frame();
		Assert.True(Drew("Lion Killed: 1") && Of<Animator>("Lion1").GetBool("ShouldDeath"));
		Assert.Equal(1, Printed("AudioSource: sound hitSound"));
		Engine.Run(4.8f);
		Assert.NotNull(GameObject.Find("Lion1"));
		Engine.Run(0.3f);
		Assert.Null(GameObject.Find("Lion1"));
		Assert.Equal(("Gameplay", 0), (Scene, Settings.GetGameStatus()));
	}

	/// <summary>
	/// WolfStop stops the agent and sets ShouldDeath without counting a kill. The destination stays
	/// the zero vector although the player moved, so the stopped lion no longer follows.
	/// </summary>
	[Fact]
	public void AStoppedLionStandsWithoutAKill() {
		Hunt("Gameplay", 2);
		Send("Lion1", "WolfStop");
		Of<Transform>("Player").position = new Vector3(5, 0, 5);
		Engine.Frame();
		Assert.True(Of<NavMeshAgent>("Lion1").isStopped && Of<Animator>("Lion1").GetBool("ShouldDeath"));
		Assert.Equal(new Vector3(), Of<NavMeshAgent>("Lion1").destination);
		Assert.True(Drew("Lion Killed: 0"));
	}

	/// <summary>
	/// Level 2 needs two kills. The status stays 0 after the first, turns 4 as soon as the second
	/// is sent, and GameOver opens between 1.9 and 2.1 seconds later.
	/// </summary>
	[Fact]
	public void TheLevelsKillsWinTheRound() {
		Hunt("Gameplay", 2);
		Send("Lion1", "WolfDeath");
		Engine.Run(2.5f);
		Assert.Equal(("Gameplay", 0), (Scene, Settings.GetGameStatus()));
		Send("Lion2", "WolfDeath");
		Assert.Equal(4, Settings.GetGameStatus());
		Engine.Run(1.9f);
		Assert.Equal("Gameplay", Scene);
		Engine.Run(0.2f);
		Assert.True(Scene == "GameOver" && Drew("Level Clear"));
	}

	/// <summary>
	/// Only the first touch bites: Lion1 bites and stops, and Lion2's later touch sets nothing. The
	/// loss is recorded within 0.2 seconds, and GameOver follows about two seconds after that.
	/// </summary>
	[Fact]
	public void ALionTouchingThePlayerBitesAndEndsTheRound() {
		Hunt("Gameplay", 2);
		Touch("Lion1");
		Touch("Lion2");
		Engine.Frame();
		Assert.True(Of<Animator>("Lion1").GetBool("ShouldBite") && Of<NavMeshAgent>("Lion1").isStopped);
		Assert.False(Of<Animator>("Lion2").GetBool("ShouldBite"));
		Assert.True(Drew("bloodTexture"));
		Engine.Run(0.2f);
		Assert.Equal(5, Settings.GetGameStatus());
		Engine.Run(2);
		Assert.True(Scene == "GameOver" && Drew("Level Failed"));
	}

	/// <summary>
	/// Deer targets by level: 1 on level 3, 2 on level 4, 3 on level 9 and 4 on level 12. One kill
	/// short, the status stays 0. The target-th kill turns it to 5, a loss.
	/// </summary>
	[Theory]
	[InlineData(3, 1)]
	[InlineData(4, 2)]
	[InlineData(9, 3)]
	[InlineData(12, 4)]
	public void TheLevelsDeerTargetEndsTheRound(int level, int target) {
		Hunt("Gameplay", level);
		for (int i = 1; i < target; i++)
			Send("DeerDeaths", "updateKils");
		Engine.Frame();
		Assert.True(Drew("Deer Kills: " + (target - 1)));
		Assert.Equal(0, Settings.GetGameStatus());
		Send("DeerDeaths", "updateKils");
		Assert.Equal(5, Settings.GetGameStatus());
		Engine.Run(2.1f);
		Assert.Equal("GameOver", Scene);
	}

	/// <summary>
	/// The clock counts whole seconds, so 2.5 seconds shows 0:02. Best Time shows 10:00 while no
	/// best is saved. The fifteenth kill sets status 4 and LionDead at once. After 2.1 more seconds
	/// the saved time is 4, because 4.6 seconds is cut to whole seconds, and it becomes the best.
	/// </summary>
	[Fact]
	public void TheFifteenthKillOfATimeTrialSavesItsTimeAndEndsIt() {
		Open("SelectMissions");
		TapOn("Mission2");
		Engine.Run(2.5f);
		Assert.Equal(("Current Time : 0:02", "Best Time : 10:00"), (Text("CurrentTime"), Text("BestTime")));
		for (int i = 1; i <= 15; i++)
			Send("Lion" + i, "WolfDeath");
		Assert.Equal((4, 15), (Settings.GetGameStatus(), PlayerPrefs.GetInt("LionDead")));
		Engine.Run(2.1f);
		Assert.Equal(("GameOver", 4), (Scene, PlayerPrefs.GetInt("CurrentTime")));
		Assert.True(Drew("Current Time : 0:04") && Drew("Best Time : 0:04") && Drew("Lion Killed : 15"));
	}

	/// <summary>
	/// With no best saved, the best reads as 600. A last round of 125 seconds with all 15 kills
	/// lowers it, but 700 is slower and leaves 600, shown as 10:00.
	/// </summary>
	[Theory]
	[InlineData(125, "Best Time : 2:05", 125)]
	[InlineData(700, "Best Time : 10:00", 600)]
	public void OnlyAFasterTimeTrialLowersTheBestTime(int lastRound, string shown, int best) {
		PlayerPrefs.SetInt("CurrentTime", lastRound);
		PlayerPrefs.SetInt("LionDead", 15);
		Hunt("SceneTimeTrail", 1, 1);
		Assert.Equal((shown, best), (Text("BestTime"), PlayerPrefs.GetInt("BestTime")));
	}

	/// <summary>
	/// The touch ends the trial as a loss, and Lion Killed shows 0 although 15 was stored before.
	/// The best time stays 10:00 then and on the next round. The back key leaves the trial for
	/// SelectMissions.
	/// </summary>
	[Fact]
	public void ATimeTrialEndsOnATouchOrTheBackKey() {
		PlayerPrefs.SetInt("LionDead", 15);
		Hunt("SceneTimeTrail", 1, 1);
		Touch("Lion3");
		Engine.Run(0.3f);
		Assert.Equal(5, Settings.GetGameStatus());
		Engine.Run(2);
		Assert.True(Scene == "GameOver" && Drew("Level Failed") && Drew("Lion Killed : 0") && Drew("Best Time : 10:00"));
		Hunt("SceneTimeTrail", 1, 1);
		Assert.Equal("Best Time : 10:00", Text("BestTime"));
		Back();
		Assert.Equal("SelectMissions", Scene);
	}

	/// <summary>
	/// A 10-point drag along x turns the yaw and one along y turns the pitch, 2.5 degrees each; the
	/// invert flags flip both signs. Each check is to three decimals.
	/// </summary>
	[Theory]
	[InlineData(false, false, 2.5f, -2.5f)]
	[InlineData(true, true, -2.5f, 2.5f)]
	public void ADragTurnsTheView(bool invertX, bool invertY, float yaw, float pitch) {
		Open("Gameplay");
		TouchLook1 look = Of<TouchLook1>("Main Camera");
		look.invertX = invertX;
		look.invertY = invertY;
		Input.Drag(new Vector2(10, 0));
		Engine.Frame();
		Input.Drag(new Vector2(0, 10));
		Engine.Frame();
		Assert.Equal(yaw, look.transform.localEulerAngles.y, 3);
		Assert.Equal(pitch, look.transform.localEulerAngles.x, 3);
	}

	/// <summary>
	/// The first ZoomIn reads 50 before any frame runs. Forty ZoomIns, each followed by a frame,
	/// ease the view down to 20, and a ZoomOut reads 30 at once.
	/// </summary>
	[Fact]
	public void ZoomEasesTheFieldOfViewEachFrame() {
		Open("Gameplay");
		Camera camera = Of<Camera>("Main Camera");
		Send("Main Camera", "ZoomIn");
		Assert.Equal(50, camera.fieldOfView, 3);
		for (int i = 0; i < 40; i++) {
			Send("Main Camera", "ZoomIn");
			Engine.Frame();
		}
		Assert.Equal(20, camera.fieldOfView, 0);
		Send("Main Camera", "ZoomOut");
		Assert.Equal(30, camera.fieldOfView, 0);
	}

	/// <summary>
	/// Opening the round caches one Chartboost interstitial, and show_cb_ads shows it.
	/// </summary>
	[Fact]
	public void ChartboostCachesAtStartAndShowsWhenAsked() {
		Open("Gameplay");
		Assert.Equal(1, Printed("Chartboost: interstitial cached at Default"));
		Send("Chartboost", "show_cb_ads");
		Assert.Equal(1, Printed("Chartboost: interstitial shown at Default"));
	}

	/// <summary>
	/// Load alone, with no frame, already requests one interstitial. Each of the two shows requests
	/// another, so there are 2 shows and 3 loads.
	/// </summary>
	[Fact]
	public void AdMobRequestsWhenItWakesAndAgainAfterEachShow() {
		Load("Objectives");
		Assert.Equal(1, Printed("AdMob: interstitial loaded for interstitial"));
		Send("GoogleMobileAdsObj", "ShowInterstitial");
		Send("GoogleMobileAdsObj", "ShowInterstitial");
		Assert.Equal((2, 3), (Printed("AdMob: interstitial shown for interstitial"), Printed("AdMob: interstitial loaded for interstitial")));
	}
}
