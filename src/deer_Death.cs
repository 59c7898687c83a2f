/*
 * Counts deer kills for the current level and ends the round when a level-dependent target is
 * reached or the player dies. Start reads the level from the SettingsGame component on
 * __SettingsGame, so that object must exist first. Both endings send status 5 through SendMessage
 * and start a coroutine that loads GameOver after two seconds.
 */
using UnityEngine;
using System.Collections;

public class deer_Death : MonoBehaviour {

    private SettingsGame settingsGO;
    private int levelNum;
    public int killDeer = 0;
    private int gameStatusCheck = 0;
    public GUIStyle lblKillDeer;
	void Start () {
        settingsGO = GameObject.Find("__SettingsGame").GetComponent<SettingsGame>();
        levelNum = settingsGO.GetGameLevel();
        // The font scales with screen width, so a screen 1920 pixels wide gives size 80.
        lblKillDeer.fontSize = Screen.width/24;
	}

    void OnGUI() {
        // Screen.height/9 minus itself is zero, so the label sits on the top edge.
        GUI.Label(new Rect(Screen.width / 2.25f, Screen.height / 9 - Screen.height/9, Screen.width / 9, Screen.height / 9), "Deer Kills: " + killDeer , lblKillDeer);
    }

    IEnumerator LoadGameOver() 
    {
        yield return new WaitForSeconds(2);
        Application.LoadLevel("GameOver");
    }

    void calling_GameOver()
    {
        StartCoroutine(LoadGameOver());
    }

    void ChangeGameStatus(int num)
    {   print("PauseController-ChangeGameStatus: " + num);
        gameStatusCheck = num;
        GameObject.Find("__SettingsGame").SendMessage("SetGameStatus", gameStatusCheck);
    }
    public void PlayerKilled()
    {
        ChangeGameStatus(5);
        calling_GameOver();
    }

    public void updateKils()
    {
        killDeer = killDeer + 1;

        // Targets: levels 1-3 need one kill, 4-6 two, 7-9 three, and 10 or any other level four.
        // For example, level 5 ends on the second kill.
        switch (levelNum)
        {
            case 1: { if (killDeer >= 1) { ChangeGameStatus(5); calling_GameOver(); } break; }
            case 2: { if (killDeer >= 1) { ChangeGameStatus(5); calling_GameOver(); } break; }
            case 3: { if (killDeer >= 1) { ChangeGameStatus(5); calling_GameOver(); } break; }
            case 4: { if (killDeer >= 2) { ChangeGameStatus(5); calling_GameOver(); } break; }
            case 5: { if (killDeer >= 2) { ChangeGameStatus(5); calling_GameOver(); } break; }
            case 6: { if (killDeer >= 2) { ChangeGameStatus(5); calling_GameOver(); } break; }
            case 7: { if (killDeer >= 3) { ChangeGameStatus(5); calling_GameOver(); } break; }
            case 8: { if (killDeer >= 3) { ChangeGameStatus(5); calling_GameOver(); } break; }
            case 9: { if (killDeer >= 3) { ChangeGameStatus(5); calling_GameOver(); } break; }
            case 10: { if (killDeer >= 4) { ChangeGameStatus(5); calling_GameOver(); } break; }
            default: { if (killDeer >= 4) { ChangeGameStatus(5); calling_GameOver(); } break; }
        }
      
    }

}
