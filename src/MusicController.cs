using UnityEngine;

public class MusicController : MonoBehaviour {

	AudioSource BGmusic;

	void Awake () {
		BGmusic = GetComponent<AudioSource> ();
	}
	
	/// <summary>
	/// Calls Play every frame while gMusicState is 0.
	/// </summary>
	void Update () {
		if (globalCS.gMusicState == 0) {
			BGmusic.Play ();
		}
	}
}
