/*
 * Handles the settings buttons by flipping shared flags in globalCS and playing feedback sounds;
 * other scripts poll those flags each frame to animate the bar, pause the music and swap icons.
 * The quit and sticker-clear confirmations check each other's flag, so only one can be opened at a
 * time. Clearing stickers zeroes the saved sticker keys and copies the zeros back into globalCS,
 * so the sticker views fade on their next Update.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class UiControllerCS : MonoBehaviour {

	private AudioSource audio1;
	private AudioSource audio2;

	void  Start (){
		// Needs at least two AudioSources on this object, taken in component order; audio1 and
		// audio2 are the two button sounds.
		AudioSource[] audioSources = GetComponents<AudioSource>();
		audio1 = audioSources [0];
		audio2 = audioSources [1];
	}
	
	public void ClogButton () {

		// Toggles between 0 and 1; any other value is left as is, though the sound still plays.
		if (globalCS.gShowBar == 0) {
			globalCS.gShowBar = 1;
		} else if (globalCS.gShowBar == 1) {
			globalCS.gShowBar = 0;
		}
		audio1.Play ();
	}

	public void MusicButton () {
		// Setting 0 makes MusicController pause the track and the icon switch to musicOff; setting
		// 1 resumes it.
		if (globalCS.gMusicState == 1) {
			globalCS.gMusicState = 0;
		} else if (globalCS.gMusicState == 0) {
			globalCS.gMusicState = 1;
		}
		audio2.Play ();
	}

	public void ActivateQuitPanel () {
		// Opens the quit confirmation only while the sticker-clear confirmation is closed.
		if (globalCS.gResetSticker == 0) {
			globalCS.gQuit = 1;
			audio1.Play ();
		}
	}
	
	public void NoQuitApp () {
		// Closes the quit confirmation, which also lets the sticker-clear confirmation open again.
		globalCS.gQuit = 0;
		audio1.Play ();
		audio2.Play ();
	}

	public void YesQuitApp () {
		audio2.Play ();
		Application.Quit ();
	}

	public void MoreApps () {
		audio2.Play ();
		Application.OpenURL("http://www.moreapps.example/");
	}

	public void ActivateStickerPanel () {
		// Opens the sticker-clear confirmation only while the quit confirmation is closed.
		if (globalCS.gQuit == 0) {
			globalCS.gResetSticker = 1;
			audio1.Play ();
		}
	}

	public void NoClearSticker () {
		globalCS.gResetSticker = 0;
		audio1.Play ();
		audio2.Play ();
	}

	public void YesClearSticker () {
		audio2.Play ();
		// Writes 0 to all 25 saved sticker keys, the same values globalCS.setupnewGame writes on
		// the first run.
		PlayerPrefs.SetInt ("BFA2_stickId1", 0);
		PlayerPrefs.SetInt ("BFA2_stickId2", 0);
		PlayerPrefs.SetInt ("BFA2_stickId3", 0);
		PlayerPrefs.SetInt ("BFA2_stickId4", 0);
		PlayerPrefs.SetInt ("BFA2_stickId5", 0);
		PlayerPrefs.SetInt ("BFA2_stickId6", 0);
		PlayerPrefs.SetInt ("BFA2_stickId7", 0);
		PlayerPrefs.SetInt ("BFA2_stickId8", 0);
		PlayerPrefs.SetInt ("BFA2_stickId9", 0);
		PlayerPrefs.SetInt ("BFA2_stickId10", 0);
		PlayerPrefs.SetInt ("BFA2_stickId11", 0);
		PlayerPrefs.SetInt ("BFA2_stickId12", 0);
		PlayerPrefs.SetInt ("BFA2_stickId13", 0);
		PlayerPrefs.SetInt ("BFA2_stickId14", 0);
		PlayerPrefs.SetInt ("BFA2_stickId15", 0);
		PlayerPrefs.SetInt ("BFA2_stickId16", 0);
		PlayerPrefs.SetInt ("BFA2_stickId17", 0);
		PlayerPrefs.SetInt ("BFA2_stickId18", 0);
		PlayerPrefs.SetInt ("BFA2_stickId19", 0);
		PlayerPrefs.SetInt ("BFA2_stickId20", 0);
		PlayerPrefs.SetInt ("BFA2_stickId21", 0);
		PlayerPrefs.SetInt ("BFA2_stickId22", 0);
		PlayerPrefs.SetInt ("BFA2_stickId23", 0);
		PlayerPrefs.SetInt ("BFA2_stickId24", 0);
		PlayerPrefs.SetInt ("BFA2_stickId25", 0);
		// Reading the values back into globalCS makes each enableSticker script draw its sticker
		// at 0.05 alpha on its next Update.
		globalCS.gStickId1 = PlayerPrefs.GetInt ("BFA2_stickId1");
		globalCS.gStickId2 = PlayerPrefs.GetInt ("BFA2_stickId2");
		globalCS.gStickId3 = PlayerPrefs.GetInt ("BFA2_stickId3");
		globalCS.gStickId4 = PlayerPrefs.GetInt ("BFA2_stickId4");
		globalCS.gStickId5 = PlayerPrefs.GetInt ("BFA2_stickId5");
		globalCS.gStickId6 = PlayerPrefs.GetInt ("BFA2_stickId6");
		globalCS.gStickId7 = PlayerPrefs.GetInt ("BFA2_stickId7");
		globalCS.gStickId8 = PlayerPrefs.GetInt ("BFA2_stickId8");
		globalCS.gStickId9 = PlayerPrefs.GetInt ("BFA2_stickId9");
		globalCS.gStickId10 = PlayerPrefs.GetInt ("BFA2_stickId10");
		globalCS.gStickId11 = PlayerPrefs.GetInt ("BFA2_stickId11");
		globalCS.gStickId12 = PlayerPrefs.GetInt ("BFA2_stickId12");
		globalCS.gStickId13 = PlayerPrefs.GetInt ("BFA2_stickId13");
		globalCS.gStickId14 = PlayerPrefs.GetInt ("BFA2_stickId14");
		globalCS.gStickId15 = PlayerPrefs.GetInt ("BFA2_stickId15");
		globalCS.gStickId16 = PlayerPrefs.GetInt ("BFA2_stickId16");
		globalCS.gStickId17 = PlayerPrefs.GetInt ("BFA2_stickId17");
		globalCS.gStickId18 = PlayerPrefs.GetInt ("BFA2_stickId18");
		globalCS.gStickId19 = PlayerPrefs.GetInt ("BFA2_stickId19");
		globalCS.gStickId20 = PlayerPrefs.GetInt ("BFA2_stickId20");
		globalCS.gStickId21 = PlayerPrefs.GetInt ("BFA2_stickId21");
		globalCS.gStickId22 = PlayerPrefs.GetInt ("BFA2_stickId22");
		globalCS.gStickId23 = PlayerPrefs.GetInt ("BFA2_stickId23");
		globalCS.gStickId24 = PlayerPrefs.GetInt ("BFA2_stickId24");
		globalCS.gStickId25 = PlayerPrefs.GetInt ("BFA2_stickId25");
		// Closes the confirmation, which lets the quit panel be opened again.
		globalCS.gResetSticker = 0;
	}

}
