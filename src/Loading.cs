using UnityEngine;
using System.Collections;

/// <summary>
/// Short loading screen that waits, shows an ad, then loads Gameplay.
/// </summary>
public class Loading : MonoBehaviour {
	
	// GUI interface
	public GUIStyle btnBack;
	public GUIStyle lblText;
	
	
	// Use this for initialization
	IEnumerator Start () {
		lblText.fontSize = Screen.width / 22;
		
		// Put back to normal speed before the wait, so a pause that set the time scale to 0 neither
		// stops the scaled-time wait nor carries over into gameplay.
		Time.timeScale = 1.0f;
		yield return new WaitForSeconds(2);
		// Showing AdMob ad
		GameObject.Find("GoogleMobileAdsObj").SendMessage("ShowInterstitial");
		Application.LoadLevel("Gameplay");
	}
	
	// Update is called once per frame
	void Update () {
		if (Application.platform == RuntimePlatform.Android)
			if (Input.GetKeyDown(KeyCode.Escape)) {
				GameObject.Find("__SoundsGame").SendMessage("PlayButtonClickSound");
				Application.LoadLevel("Mainmenu");
			}
	}
	
	void OnGUI(){
		GUI.color=Color.yellow;
		// Level title
		GUI.Label(new Rect(Screen.width  - Screen.width/1.6f, Screen.height / 2.5f,Screen.width/10,(Screen.width / 16)), "Loading...", lblText);
	}
}
