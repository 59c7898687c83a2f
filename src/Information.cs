/*
 * Shows a how-to-play page that alternates between textObj[0] and textObj[1] with a timed state
 * number. Each button click hides the buttons, swaps the text and schedules EnableScript after 10
 * seconds, and that call brings back the matching button.
 */
using UnityEngine;

public class Information : MonoBehaviour {
	
	// GUI interface
	public GUIStyle btnBack;
	public GUIStyle lblText;
	public GUIStyle btnNext;
	public GUIStyle btnBk;
	public GameObject[] textObj;
	
	/// <summary>
	/// 0 waits for the first timer, 1 shows Next, 2 shows Back, and 3 and 4 are the waits after a
	/// click, when neither button is drawn.
	/// </summary>
	private int nowShowingText;
	
	// Use this for initialization
	void Start () {
		lblText.fontSize = Screen.width / 12;
		print("Showing text 1");
		if(nowShowingText==0)
			Invoke("EnableScript",10);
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

		GUI.Label(new Rect(Screen.width  / 8.9f, Screen.height / 20,Screen.width/1.3f,Screen.height / 6), "How to Play", lblText);
		// Back button
		if(GUI.Button(new Rect(0,Screen.height / 6,Screen.width/8,Screen.width / 14),"",btnBack)){
			GameObject.Find("__SoundsGame").SendMessage("PlayButtonClickSound");
			Application.LoadLevel("Mainmenu");
		}
		
		if(nowShowingText==1 && GUI.Button(new Rect(Screen.width - Screen.width / 8.8f,Screen.height / 2.05f,Screen.width / 16,(Screen.width / 16)),"",btnNext)){
			GameObject.Find("__SoundsGame").SendMessage("PlayButtonClickSound");
			nowShowingText=3;
			DisableObject(1);
			Invoke("EnableScript",10);
		}
		
		if(nowShowingText==2 && GUI.Button(new Rect(Screen.width / 20 ,Screen.height / 2.05f,Screen.width / 16,(Screen.width / 16)),"",btnBk)){
			GameObject.Find("__SoundsGame").SendMessage("PlayButtonClickSound");
			nowShowingText=4;
			DisableObject(2);
			Invoke("EnableScript",10);
		}
	}
	
	
	/// <summary>
	/// 1 shows the second text; any other value shows the first, so textObj needs at least two
	/// entries.
	/// </summary>
	public void DisableObject(int num) 
	{
		if(num==1) // dont show the first object
		{
			print("Showing text 2");
			textObj[0].SetActive(false);
			textObj[1].SetActive(true);
		}
		else
		{
			print("Showing text 1");
			textObj[0].SetActive(true);
			textObj[1].SetActive(false);
		}
	}
	
	/// <summary>
	/// Odd wait state 3 becomes 2 and even state 4 becomes 1, so the states run 0, 1, 3, 2, 4, 1
	/// and so on.
	/// </summary>
	public void EnableScript () {
		if(nowShowingText==0) 
		{	
			nowShowingText=1; 
		}		
		else if(nowShowingText==1 || nowShowingText % 2 == 1) 
		{
			nowShowingText=2;
		}	
		else if(nowShowingText==2 || nowShowingText % 2 == 0) 
		{
			nowShowingText=1;
		}	
	}
	
}
