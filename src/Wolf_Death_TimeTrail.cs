using UnityEngine;
using System.Collections;

/// <summary>
/// Time-trial bookkeeping: kill count, elapsed timer, best time, and the round-end transition.
/// </summary>
public class Wolf_Death_TimeTrail : MonoBehaviour 
{
	SettingsGame settingsGO;
	int levelNum;
	int killWolf;
	int gameStatusCheck;
	
	public GUIText time_Best;
	public GUIText time_Current;
	
	int bestTime;
	int currentTime;
	float elapsedTime;
	int missionSelected;
	
	public GUIStyle lblKillDeer;
	
	void Awake()
	{
		missionSelected = PlayerPrefs.GetInt("MissionSelected");
		if(missionSelected == 1)
	    {
            // Default best time is 600 s (10:00), so any first finished round under that becomes
            // the best.
            if(!PlayerPrefs.HasKey("BestTime"))
            {
            PlayerPrefs.SetInt("BestTime", 600);
            }
            
            bestTime = PlayerPrefs.GetInt("BestTime");
            // CurrentTime is written when a round ends, so this compares the last round against
            // the best. Before any round it reads as the best time itself.
            currentTime = PlayerPrefs.GetInt("CurrentTime", bestTime);
            
            // Only a won round, whose kills reached the 15 of levelNum, can set the best.
            if(currentTime < bestTime && PlayerPrefs.GetInt("LionDead") >= 15)
            {
                bestTime = currentTime;
                PlayerPrefs.SetInt("BestTime", bestTime);
            }            
            var minutes = Mathf.FloorToInt(bestTime / 60F);
            // For example, 125 s gives minutes 2 and seconds 5, shown as "2:05".
            var seconds = Mathf.FloorToInt(bestTime - minutes * 60);
            time_Best.text = "Best Time : " + string.Format("{0:0}:{1:00}", minutes, seconds);
	    }		
	}
	
	// Use this for initialization
	void Start()
	{
		// Get Object Refrence from SettingsGame.cs
		settingsGO = GameObject.Find("__SettingsGame").GetComponent<SettingsGame>();
		levelNum = 15;
		
		//Set Font Size by default GUI font size.
		lblKillDeer.fontSize = Screen.width / 24;
	}
	
	void Update()
	{
		if(missionSelected == 1)
	    {
        // Elapsed seconds since this object started, not reset elsewhere in the shown code. It is
        // saved as whole seconds at round end.
        elapsedTime = elapsedTime + Time.deltaTime;
        
        // Timer Text
        var minutes = Mathf.FloorToInt(elapsedTime / 60F);
        var seconds = Mathf.FloorToInt(elapsedTime - minutes * 60);
	    time_Current.text = "Current Time : " + string.Format("{0:0}:{1:00}", minutes, seconds);
	    }
	}
	

	void OnGUI()
	{
        //Kils Stats
		GUI.color = Color.yellow;
		// The y value always evaluates to 0, so the label sits at the top edge, starting at
		// mid-width.
		GUI.Label(new Rect(Screen.width / 2f, Screen.height/9 - Screen.height/9, Screen.width/9, Screen.height/9), "Lion Killed: "+killWolf, lblKillDeer);
	}
	
	IEnumerator LoadGameOver()
	{	
		    // The 2 s wait lets the death or kill animation play before the scene changes.
		    yield return new WaitForSeconds(2);
			settingsGO.SetGameStatus(gameStatusCheck);
        
        	// Truncated to whole seconds. The next scene's Awake compares it against BestTime.
        	PlayerPrefs.SetInt("CurrentTime", (int)elapsedTime);
			// This round's kills, none included, so no later read sees an earlier round's count.
			PlayerPrefs.SetInt("LionDead", killWolf);
			// A won round under the best is the new best at once, so the result screen shows it.
			if(gameStatusCheck == 4 && (int)elapsedTime < bestTime)
				PlayerPrefs.SetInt("BestTime", (int)elapsedTime);
			Application.LoadLevel("GameOver");
	}
	
	void calling_GameOver()
	{
		StartCoroutine(LoadGameOver());
	}
	
	void ChangeGameStatus(int num)
	{
		gameStatusCheck = num;
		// Throws if "__SettingsGame" is missing. LoadGameOver sends the same status again directly
		// later.
		GameObject.Find("__SettingsGame").SendMessage("SetGameStatus", gameStatusCheck);
	}
	
	public void PlayerKilled()
	{
		// Status 5 means the player died and 4 means the kill target was reached. The values are
		// passed on to SettingsGame.
		ChangeGameStatus(5);
		calling_GameOver();
	}
	
	public void updateKils()
	{
		killWolf = killWolf + 1;
		
		//Set score in PlayerPrefabs
		PlayerPrefs.SetInt("LionDead", killWolf);
		
		// With levelNum 15, the 15th kill ends the round. Further kills during the 2 s delay start
		// another game-over coroutine.
		if(killWolf >= levelNum)
		{
			ChangeGameStatus(4);
			calling_GameOver();
		}
	}
}
