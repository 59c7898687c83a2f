using UnityEngine;

/// <summary>
/// Plays the looping music on this object's AudioSource while music is on (1).
/// </summary>
public class MusicGame : MonoBehaviour {
	
	public AudioClip music;
	
	// 1 starts the music, unless it is already playing.
	public void PlayMusic (int num) {
		AudioSource source = GetComponent<AudioSource>();
		if(num == 1 && !source.isPlaying && GameObject.Find("__SettingsGame").GetComponent<SettingsGame>().GetMusicOn() == 1) {
			source.clip = music;
			source.loop = true;
			source.Play();
		}
	}
}
