/*
 * Main menu. Start resets the game status, starts the music, loads the music and sound flags from
 * SettingsGame and builds three LeanTween rects from the screen size. OnGUI draws the start, rate
 * and more-games buttons from those rects: start loads the mission selection scene, and the other
 * two open store pages through Application.OpenURL.
 */
using UnityEngine;

public class Mainmenu : MonoBehaviour {
	
	// Game settings
	private SettingsGame settingsGO;
	
	public GUIStyle btnStart;
	public GUIStyle btnRateUs;
	public GUIStyle btnMoreGames;
	public GUIStyle btnExit;
	
	public bool isMusicOn = true;
	public bool isSoundOn = true;
	
	/// <summary>
	/// These are read when the component is created, so the button rects follow the screen size at
	/// that moment.
	/// </summary>
	private float w = Screen.width, h = Screen.height;
	
	LTRect btnStartRect;
	LTRect btnRateRect;
	LTRect btnMoreRect;
	
	public float n1 = 2, n2 = 4;

	private float guiAlpha;

	// Use this for initialization
	void Start () {
		// Setting the game scripts
		settingsGO = (SettingsGame) GameObject.Find("__SettingsGame").GetComponent(typeof(SettingsGame));
		
		// Set the game status to 0
		GameObject.Find("__SettingsGame").SendMessage("SetGameStatus",0);
		// Start the music
		GameObject.Find("__MusicGame").SendMessage("PlayMusic",1);
		
		// Get the vaules for toggle buttons
		isMusicOn = settingsGO.GetMusicOn() == 1 ? true : false;
		// Music counts as on only for 1, while sound counts as on for any value other than 0.
		isSoundOn = settingsGO.GetSoundOn() == 0 ? false : true;
		
		// btnStart rect
		btnStartRect = new LTRect(w - w / 1.566f, h - h / (4.1f), w / 3.6f, h / 6.5f);
		// Positions are fractions of the screen: at 1280 by 800 the rate button sits at x = 1280 -
		// 1280/3.4 ≈ 904 and y = 800 - 800/4.7 ≈ 630.
		btnRateRect = new LTRect(w - w/3.4f, h - h/(4.7f), w/3.6f, h/7);
		btnMoreRect = new LTRect(w - w/1.018f, h - h/(4.7f), w/3.6f, h/7);
		
		// Showing AdMob ad
		GameObject.Find("GoogleMobileAdsObj").SendMessage("ShowInterstitial");
	}
	
	// Update is called once per frame
	void Update () {
		// On Android the back key quits the app from this menu.
		if (Application.platform == RuntimePlatform.Android)
			if (Input.GetKeyDown(KeyCode.Escape))
				Application.Quit();
	}
	
	void OnGUI(){
		if (GUI.Button(new Rect(btnStartRect.rect), "", btnStart)) {
			GameObject.Find("__SoundsGame").SendMessage ("PlayButtonClickSound");
			// Fades the rect's alpha to 0 over one second, then a second tween, delayed by one
			// second, brings it back to 1.
			LeanTween.alpha(btnStartRect,0,1).setEase(LeanTweenType.easeOutQuad);
			LeanTween.alpha(btnStartRect,1,1).setEase(LeanTweenType.easeOutQuad).setDelay(1);
			Application.LoadLevel ("SelectMissions");
		}
		if (GUI.Button(new Rect(btnRateRect.rect), "", btnRateUs)) {
			GameObject.Find("__SoundsGame").SendMessage ("PlayButtonClickSound");
			LeanTween.alpha(btnRateRect,0,1).setEase(LeanTweenType.easeOutQuad);
			LeanTween.alpha(btnRateRect,1,1).setEase(LeanTweenType.easeOutQuad).setDelay(1);
			if (Application.platform == RuntimePlatform.Android)
				Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.ultimate.lion.hunting3d");
			else
				Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.ultimate.lion.hunting3d");
		}
		if (GUI.Button (new Rect (btnMoreRect.rect), "", btnMoreGames)) {
			GameObject.Find("__SoundsGame").SendMessage ("PlayButtonClickSound");
			LeanTween.alpha(btnMoreRect,0,1).setEase(LeanTweenType.easeOutQuad);
			LeanTween.alpha(btnMoreRect,1,1).setEase(LeanTweenType.easeOutQuad).setDelay(1);
			if (Application.platform == RuntimePlatform.Android)
				Application.OpenURL("https://play.google.com/store/apps/developer?id=Example+Games");
			else
				Application.OpenURL("https://play.google.com/store/apps/developer?id=Example+Games");
		}
	}
}
