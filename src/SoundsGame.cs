using UnityEngine;

/// <summary>
/// Plays the game's sounds once each on this object's AudioSource, only while sound is on (1).
/// </summary>
public class SoundsGame : MonoBehaviour {
	
	public AudioClip buttonClickSound;
	public AudioClip hitSound;
	public AudioClip loseSound;
	public AudioClip winSound;
	
	public void PlayButtonClickSound () {
		PlaySound(buttonClickSound);
	}
	
	// A lion was hit.
	public void HitMsg () {
		PlaySound(hitSound);
	}
	
	// 0 is a loss, 1 a win.
	public void ResultSound (int result) {
		PlaySound(result == 1 ? winSound : loseSound);
	}
	
	void PlaySound (AudioClip clip) {
		if(GameObject.Find("__SettingsGame").GetComponent<SettingsGame>().GetSoundOn() == 1)
			GetComponent<AudioSource>().PlayOneShot(clip);
	}
}
