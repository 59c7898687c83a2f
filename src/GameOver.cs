/*
 * Runs the end-of-level screen. Start reads the finished level and its result code from the
 * SettingsGame component, picks the heading and result sound, may raise the unlocked level, then
 * resets the game status to 0. OnGUI draws a Home button plus either Replay and Next or Level
 * Select and Replay, and every button loads another scene directly or through ChangeScene. When
 * MissionSelected is 1, replay and next go to the time trail scene, and OnGUI also shows the
 * current time, best time and lions killed, scaled from a 1280 by 800 layout.
 */
using UnityEngine;

public class GameOver : MonoBehaviour {

	// Game settings
	private SettingsGame settingsGO;

	// Setting Resolution
	private float native_width, native_height,rx, ry;
	
	// GUI interface
	public GUIStyle btnBack;
	public GUIStyle btnLevelSelection;
	public GUIStyle btnNextLevel;
	public GUIStyle btnReplay;
	public GUIStyle lblText;
	public GUIStyle lblHeading;
	public GUIStyle lblGameOverMsg;
	public GUIStyle lblBack;
	public GUIStyle lblSelectLevel;
	public GUIStyle lblReplay;
	public GUIStyle lblNext;
	
	/// <summary>
	/// Heading text chosen in Start from the result code; it stays unset for codes other than 4, 5
	/// and 6.
	/// </summary>
	private string lblTextrMsg;
	private string gameOverMsg;
	
	/// <summary>
	/// Result code read once in Start, before the status is reset to 0; OnGUI branches on it every
	/// frame.
	/// </summary>
	private int gameResult;
	private int gameLevel;
	
	public GUISkin skin;
	public Rect current_timeR;
	public Rect best_timeR;
	public Rect lion_killedR;
	
	private int current_time,best_time,lion_killed;
	
	/// <summary>
	/// A value of 1 selects the time trail flow; it is read in Awake and is 0 when the key was
	/// never saved.
	/// </summary>
	private int missionSelected;

	// Use this for initialization
	void Awake(){
		
		// Setting Resolution for x
		native_width = 1280;
		// Setting Resolution for y
		native_height = 800;
		missionSelected=PlayerPrefs.GetInt("MissionSelected");
		
	}

	void Start () {
		// Setting the game scripts
		settingsGO = (SettingsGame) GameObject.Find("__SettingsGame").GetComponent(typeof(SettingsGame));
		// Setting the size of all the texts
		btnBack.fontSize = Screen.width / 32;
		// Sizes scale with screen width by integer division, so at 1280 pixels wide the heading
		// gets 1280/14 = 91 and the small button labels get 1280/50 = 25.
		lblText.fontSize = Screen.width / 28;
		lblGameOverMsg.fontSize = Screen.width / 28;
		lblHeading.fontSize = Screen.width / 14;
		lblBack.fontSize = Screen.width / 50;
		lblSelectLevel.fontSize = Screen.width / 50;
		lblReplay.fontSize = Screen.width / 50;
		lblNext.fontSize = Screen.width / 50;
		
		// Check how the game ended
		gameLevel = settingsGO.GetGameLevel();
		// Both values must be read here, before SetGameStatus(0) further down; reading the status
		// after that reset would lose the result.
		gameResult = settingsGO.GetGameStatus();
		
		if(gameResult == 6) {
			lblTextrMsg = "Time Out";
			gameOverMsg += "You are out of time, be quick next time";
			GameObject.Find("__SoundsGame").SendMessage("ResultSound",0);
		}else if(gameResult == 5) {
			lblTextrMsg = "Level Failed";
			gameOverMsg = "You lost, wanna restart";
			GameObject.Find("__SoundsGame").SendMessage("ResultSound",0);
		}
		else if(gameResult == 4) {
			// On a clear, the next level unlocks only when the cleared level is the highest
			// unlocked one: clearing level 3 with 3 unlocked sets 4, while replaying level 2
			// leaves it at 3.
			lblTextrMsg = "Level Clear";
			gameOverMsg +="You won, wanna go next";
			GameObject.Find("__SoundsGame").SendMessage("ResultSound",1);
			// Check if we unlocked the next level
			if(settingsGO.GetGameLevelUnlocked() == settingsGO.GetGameLevel())
				settingsGO.SetGameLevelUnlocked(settingsGO.GetGameLevelUnlocked() + 1);
		}
			
		// Set the game status to 0
		GameObject.Find("__SettingsGame").SendMessage("SetGameStatus",0);
		// Start the music
		GameObject.Find("__MusicGame").SendMessage("PlayMusic",1);
		
		// Showing AdMob ad
		GameObject.Find("GoogleMobileAdsObj").SendMessage("ShowInterstitial");
	}
	
		
	// Update is called once per frame
	void Update () {
		// On Android the back key plays the click sound and returns to the main menu.
		if (Application.platform == RuntimePlatform.Android)
			if (Input.GetKeyDown(KeyCode.Escape)) {
				GameObject.Find("__SoundsGame").SendMessage("PlayButtonClickSound");
				Application.LoadLevel("Mainmenu");
			}
	}
	
	void OnGUI(){
		GUI.color=Color.yellow;
		// Level title
		GUI.Label(new Rect(Screen.width  - Screen.width/1.32f,Screen.height / 6,Screen.width/1.8f,Screen.height / 4),lblTextrMsg, lblText);
		
		GUI.Label(new Rect(Screen.width / 3.4f,Screen.height / 1.4f,Screen.width/1.8f,Screen.height / 4), "Home", lblBack);
		if(GUI.Button(new Rect(Screen.width / 3.5f,Screen.height / 1.8f,Screen.width / 16,(Screen.width / 16)),"",btnBack)){
			GameObject.Find("__SoundsGame").SendMessage("PlayButtonClickSound");
			Application.LoadLevel("Mainmenu");
		}
		
		// if its the last level no continue or next button
		if(gameResult == 4 && gameLevel < 15) {
			// Only a clear below level 15 gets Replay on the left and Next on the right; any other
			// result, or a clear of level 15, falls to the Level Select branch.
			GUI.Label(new Rect(Screen.width / 2.2f,Screen.height / 1.4f,Screen.width/1.8f,Screen.height / 4), "Replay", lblReplay);
			GUI.Label(new Rect(Screen.width / 1.5f,Screen.height / 1.4f,Screen.width/1.8f,Screen.height / 4), "Next", lblNext);
			
			if(GUI.Button(new Rect(Screen.width /2.1f,Screen.height / 1.8f,Screen.width / 16,(Screen.width / 16)),"",btnReplay)){
				GameObject.Find("__SoundsGame").SendMessage("PlayButtonClickSound");
				if(missionSelected==1) {
					Application.LoadLevel("SceneTimeTrail");
				}
				else {
					ChangeScene();
				}
			}
			if(GUI.Button(new Rect(Screen.width / 1.5f,Screen.height / 1.8f,Screen.width / 16,(Screen.width / 16)), "",btnNextLevel)){
				GameObject.Find("__SoundsGame").SendMessage("PlayButtonClickSound");
				if(missionSelected==1) {
					Application.LoadLevel("SceneTimeTrail");
				}
				else{
					// This is always true inside this branch, so the stored level becomes the
					// current one plus one, for example 7 after 6, before ChangeScene loads the
					// objectives scene.
					if(gameLevel < 15)
						GameObject.Find("__SettingsGame").SendMessage("SetGameLevel",settingsGO.GetGameLevel() + 1);
					else
						GameObject.Find("__SettingsGame").SendMessage("SetGameLevel",settingsGO.GetGameLevel());
					ChangeScene();
				}
			}
		}
		else {
			GUI.Label(new Rect(Screen.width / 2.25f,Screen.height / 1.4f,Screen.width/1.8f,Screen.height / 4), "Level Select", lblSelectLevel);
			GUI.Label(new Rect(Screen.width / 1.5f,Screen.height / 1.4f,Screen.width/1.8f,Screen.height / 4), "Replay", lblReplay);
			
			if(GUI.Button(new Rect(Screen.width /2.1f,Screen.height / 1.8f,Screen.width / 16,(Screen.width / 16)),"",btnLevelSelection)){
				GameObject.Find("__SoundsGame").SendMessage("PlayButtonClickSound");
				Application.LoadLevel("SelectLevel");
			}
			if(GUI.Button(new Rect(Screen.width / 1.5f,Screen.height / 1.8f,Screen.width / 16,(Screen.width / 16)), "",btnReplay)){
				GameObject.Find("__SoundsGame").SendMessage("PlayButtonClickSound");
				// Only the values 0 and 1 react here; any other MissionSelected value makes this
				// button do nothing.
				if(missionSelected==0) {
					ChangeScene();
				}
				else if(missionSelected==1) {
					Application.LoadLevel("SceneTimeTrail");
				}
			}
		}
		
		
		if(missionSelected==1) {
			
			// Times are whole seconds from PlayerPrefs; 125 gives 2 minutes and 5 seconds, shown
			// as 2:05.
			current_time = PlayerPrefs.GetInt("CurrentTime",0);
			best_time=PlayerPrefs.GetInt("BestTime");
			lion_killed=PlayerPrefs.GetInt("LionDead");
			int levelMinutes = Mathf.FloorToInt(current_time / 60F);
			int levelSeconds= Mathf.FloorToInt(current_time-levelMinutes*60);
			
			int bestMinutes = Mathf.FloorToInt(best_time / 60F);
			int bestSeconds= Mathf.FloorToInt(best_time-bestMinutes*60);
			
			// The scale maps rects laid out for 1280 by 800 onto the real screen: at 1920 by 1200
			// both factors are 1.5. The matrix is set after the buttons, so within this call only
			// the three labels below use it.
			rx = Screen.width/native_width;
			ry = Screen.height/native_height;
			
			GUI.matrix = Matrix4x4.TRS(new Vector3(0,0,0), Quaternion.identity, new Vector3 (rx,ry,1));
			
			GUI.Label(current_timeR, "Current Time : "+System.String.Format("{0:0}:{1:00}", levelMinutes, levelSeconds),skin.customStyles[0]);
			GUI.Label(best_timeR, "Best Time : "+System.String.Format("{0:0}:{1:00}", bestMinutes, bestSeconds),skin.customStyles[0]);
			GUI.Label(lion_killedR, "Lion Killed : "+lion_killed,skin.customStyles[0]);
		}
	}
	
	/// <summary>
	/// Resets the status to 0, plays the click sound and loads the objectives scene; Replay and
	/// Next use it for the normal mission flow.
	/// </summary>
	public void ChangeScene () {
		GameObject.Find("__SettingsGame").SendMessage("SetGameStatus",0);
		// Play button click sound
		GameObject.Find("__SoundsGame").SendMessage("PlayButtonClickSound");
		Application.LoadLevel("Objectives");
	}
}
