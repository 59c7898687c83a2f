/*
 * Counts lions killed and ends the round: kills reaching the level number mark a win, and
 * PlayerKilled marks a death. Either way the status is sent to __SettingsGame at once through
 * SendMessage, and set again directly just before GameOver loads two seconds later.
 */
using UnityEngine;
using System.Collections;

public class wolf_Death : MonoBehaviour {

	private SettingsGame settingsGO;
	private int levelNum;
	private int killWolf = 0;
    private int gameStatusCheck = 0;
    private int missionSelected = 0;
    public GUIStyle lblKillDeer;

    void Awake()
    {
        missionSelected = PlayerPrefs.GetInt("MissionSelected");
    }
	void Start () {
		settingsGO = GameObject.Find ("__SettingsGame").GetComponent<SettingsGame> ();
		levelNum = settingsGO.GetGameLevel ();
        lblKillDeer.fontSize = Screen.width / 24;
	}
    void OnGUI()
    {
        GUI.color = Color.yellow;
        
        GUI.Label(new Rect(Screen.width / 2f, Screen.height / 9 - Screen.height / 9, Screen.width / 9, Screen.height / 9), "Lion Killed: " + killWolf, lblKillDeer);
    }
    
	IEnumerator LoadGameOver() 
	{
		yield return new WaitForSeconds(2);
        settingsGO.SetGameStatus(gameStatusCheck);
        Application.LoadLevel("GameOver");
	}

	void calling_GameOver()
	{
		StartCoroutine(LoadGameOver());
	}

	void ChangeGameStatus(int num)
	{
		gameStatusCheck = num;
		GameObject.Find("__SettingsGame").SendMessage("SetGameStatus", gameStatusCheck);
	}
	public void PlayerKilled()
	{
		ChangeGameStatus(5); //dead
		calling_GameOver ();
	}

	public void updateKils()
	{
		killWolf = killWolf + 1;
		// The target equals the level number, so level 3 ends on the third kill, and a level of 0
		// or less makes the first kill a win.
		if (killWolf >= levelNum) 
		{	ChangeGameStatus(4); //won
			calling_GameOver();
		}
	}

}
