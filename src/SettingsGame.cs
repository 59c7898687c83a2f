using UnityEngine;

/// <summary>
/// The game's settings: level, game status, highest unlocked level, music and sound. Kept in
/// PlayerPrefs, so GameOver reads the status that the round set before the scene changed.
/// </summary>
public class SettingsGame : MonoBehaviour {
	
	// Level and unlocked level start at 1; music and sound start on (1).
	public int GetGameLevel () {
		return PlayerPrefs.GetInt("GameLevel", 1);
	}
	
	public void SetGameLevel (int level) {
		PlayerPrefs.SetInt("GameLevel", level);
	}
	
	/// <summary>
	/// 0 while playing, 4 a clear, 5 a loss, 6 a time out.
	/// </summary>
	public int GetGameStatus () {
		return PlayerPrefs.GetInt("GameStatus", 0);
	}
	
	public void SetGameStatus (int status) {
		PlayerPrefs.SetInt("GameStatus", status);
	}
	
	public int GetGameLevelUnlocked () {
		return PlayerPrefs.GetInt("GameLevelUnlocked", 1);
	}
	
	public void SetGameLevelUnlocked (int level) {
		PlayerPrefs.SetInt("GameLevelUnlocked", level);
	}
	
	public int GetMusicOn () {
		return PlayerPrefs.GetInt("MusicOn", 1);
	}
	
	public int GetSoundOn () {
		return PlayerPrefs.GetInt("SoundOn", 1);
	}
}
