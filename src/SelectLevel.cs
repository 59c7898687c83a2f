/*
 * Level picker. Start reads how many levels are unlocked and derives font sizes, offsets and
 * spacing from the screen. OnGUI draws fifteen buttons in three rows of five: unlocked ones set
 * the level in SettingsGame and go through ChangeScene to the objectives scene, and locked ones at
 * most log. A back button and the Android back key return to the main menu.
 */
using UnityEngine;

public class SelectLevel : MonoBehaviour {

	// Game settings
	private SettingsGame settingsGO;
	
	// GUI
	public GUIStyle levelSelect;
	public GUIStyle levelSelectLocked;
	public GUIStyle btnBack;
	public GUIStyle lblText;
	
	/// <summary>
	/// Read once in Start; levels 1 up to this number are clickable.
	/// </summary>
	private int levelsUnlocked;
	private int incX, incY;
	private bool printed = false;

	private float w, h;

	LTRect btnBackRect;
	
	// Use this for initialization
	void Start () {
		settingsGO = (SettingsGame) GameObject.Find("__SettingsGame").GetComponent(typeof(SettingsGame));
		levelsUnlocked = settingsGO.GetGameLevelUnlocked();
		lblText.fontSize = Screen.width / 28;
		levelSelect.fontSize = Screen.width / 24;
		levelSelectLocked.fontSize = Screen.width / 40;
		
		// Integer division: at 800 pixels high the unlocked caption moves down 800/102 = 7 pixels
		// and the locked one 800/32 = 25.
		levelSelect.contentOffset = new Vector2(levelSelect.contentOffset.x, Screen.height / 102);
		levelSelectLocked.contentOffset = new Vector2(levelSelectLocked.contentOffset.x, Screen.height / 32);
		
		// Horizontal spacing between buttons in a row; at 1280 pixels wide it is 92 pixels.
		incX = (int)(Screen.width / 13.8f);
		incY = (int)(Screen.width / 10.5f);
		
		// btnBack rect
		w = Screen.width; h = Screen.height;
		// At 1280 pixels wide this puts the back button at x ≈ 61 as a square about 58 pixels
		// across.
		btnBackRect = new LTRect(w - w/1.05f, h/1.24f, w/22, w/22);
		
		// Set the game status to 0
		GameObject.Find("__SettingsGame").SendMessage("SetGameStatus",0);
		
		// Showing AdMob ad
		GameObject.Find("GoogleMobileAdsObj").SendMessage("ShowInterstitial");
	}
	
	void OnGUI(){
		GUI.color=Color.yellow;
		
		// Render the level selection buttons
		for(int i=1; i<=15; i++) {
			// First Row
			if(i <= 5) {
				// The row is chosen by i: 1 to 5 first, 6 to 10 second, 11 to 15 third. The column
				// is i minus the row's first number, so level 8 is column 2 of the second row.
				if(i <= levelsUnlocked) {
					if(GUI.Button(new Rect(Screen.width / 3.1f + incX * (i-1),Screen.height / 3.8f,Screen.width / 17,(Screen.width / 18)),i.ToString(),levelSelect)) {
						// Set the level we clicked
						GameObject.Find("__SettingsGame").SendMessage("SetGameLevel",i);
						ChangeScene();
					}
				}
				else {
					// Locked levels still draw as buttons, with the locked style and a blank
					// caption, but clicking them does not change the level or the scene.
					if(GUI.Button(new Rect(Screen.width / 3.1f + incX * (i-1),Screen.height / 3.8f,Screen.width / 17,(Screen.width / 18))," ",levelSelectLocked)) {
						// Didn't clicked on unlocked level
					}
				}
			}
			else if(i > 5 && i < 11) {
				if(i <= levelsUnlocked) {
					if(GUI.Button(new Rect(Screen.width / 3.1f + incX * (i-6),Screen.height / 2.6f,Screen.width / 17,(Screen.width / 18)),i.ToString(),levelSelect)) {
						// Set the level we clicked
						GameObject.Find("__SettingsGame").SendMessage("SetGameLevel",i);
						ChangeScene();
					}
				}
				else {
					if(GUI.Button(new Rect(Screen.width / 3.1f + incX * (i-6),Screen.height / 2.6f,Screen.width / 17,(Screen.width / 18))," ",levelSelectLocked)) {
						// Didn't clicked on unlocked level
						print("Locked Level clicked: "+i);
					}
				}
			}
			else if(i > 10 && i < 16){
				if(i <= levelsUnlocked) {
					if(GUI.Button(new Rect(Screen.width / 3.1f + incX * (i-11),Screen.height / 1.95f,Screen.width / 17,(Screen.width / 18)),i.ToString(),levelSelect)) {
						// Set the level we clicked
						GameObject.Find("__SettingsGame").SendMessage("SetGameLevel",i);
						print("Unlocked Level clicked: "+i);
						ChangeScene();
					}
				}
				else {
					if(GUI.Button(new Rect(Screen.width / 3.1f + incX * (i-11),Screen.height / 1.95f,Screen.width / 17,(Screen.width / 18))," ",levelSelectLocked)) {
						// Didn't clicked on unlocked level
						print("Locked Level clicked: "+i);
					}
				}
			}
		}
		// Back button
		if(GUI.Button(new Rect(btnBackRect.rect),"",btnBack)){
			GameObject.Find("__SoundsGame").SendMessage("PlayButtonClickSound");
			LeanTween.alpha(btnBackRect,0,1).setEase(LeanTweenType.easeOutQuad);
			LeanTween.alpha(btnBackRect,1,1).setEase(LeanTweenType.easeOutQuad).setDelay(1);
			Application.LoadLevel("Mainmenu");
		}
	}
	
	/// <summary>
	/// Called right after SetGameLevel, so the chosen level is stored before the status reset and
	/// the scene change.
	/// </summary>
	public void ChangeScene () {
		GameObject.Find("__SettingsGame").SendMessage("SetGameStatus",0);
		// Play button click sound
		GameObject.Find("__SoundsGame").SendMessage("PlayButtonClickSound");
		Application.LoadLevel("Objectives");
	}
	// Update is called once per frame
	void Update () {
		if (Application.platform == RuntimePlatform.Android)
			if (Input.GetKeyDown(KeyCode.Escape)) {
				GameObject.Find("__SoundsGame").SendMessage("PlayButtonClickSound");
				Application.LoadLevel("Mainmenu");
		}
	}
}
