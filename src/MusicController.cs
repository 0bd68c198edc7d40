using UnityEngine;

public class MusicController : MonoBehaviour {

	AudioSource BGmusic;

	void Awake () {
		BGmusic = GetComponent<AudioSource> ();
	}
	
	/// <summary>
	/// Pauses the music while gMusicState is 0 and lets it go on when it is 1 again.
	/// </summary>
	void Update () {
		if (globalCS.gMusicState == 0) {
			BGmusic.Pause ();
		} else {
			BGmusic.UnPause ();
		}
	}
}
