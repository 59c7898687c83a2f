using UnityEngine;
using Xunit;

public class MenuTests : Play
{
	[Fact]
	public void MainMenuOpensAndItsButtonsLeadOn() {
		Open("Mainmenu");
		Assert.Equal(0, Settings.GetGameStatus());
		Assert.True(GameObject.Find("__MusicGame").GetComponent<AudioSource>().isPlaying);
		Assert.Equal(1, Printed("AdMob: interstitial shown for interstitial"));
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
}
