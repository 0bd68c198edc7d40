/*
 * Holds the game's shared state as static ints that the UI and sticker scripts read and write each
 * frame. Awake restores the 25 sticker flags from PlayerPrefs, or on the first run writes a
 * first-play marker and zeroed sticker keys. Start then resets the values that last only for a
 * session. For the sticker flags, 1 draws a sticker fully opaque and 0 draws it faded, as the
 * enableSticker scripts read them.
 */
using UnityEngine;

public class globalCS: MonoBehaviour

{
	/// <summary>
	/// Read from PlayerPrefs; a value below 1 means the first-play marker was never saved.
	/// </summary>
	public static int gFirstTimePlay;
	/// <summary>
	/// gShowBar and gMusicState are 0/1 toggles; StickerBehaviourCS and RetractButtonHideCS move
	/// gStickerCondition through 1, 2 and 3 and back to 0.
	/// </summary>
	public static int gShowBar, gMusicState, gStickerCondition;
	public static int gStickId1, gStickId2, gStickId3, gStickId4, gStickId5, gStickId6, gStickId7, gStickId8, gStickId9, gStickId10;
	public static int gStickId11, gStickId12, gStickId13, gStickId14, gStickId15, gStickId16, gStickId17, gStickId18, gStickId19, gStickId20;
	public static int gStickId21, gStickId22, gStickId23, gStickId24, gStickId25;
	/// <summary>
	/// gResetSticker and gQuit are 1 while their confirmation panel is open, and each one blocks
	/// opening the other.
	/// </summary>
	public static int gResetSticker;
	public static int gQuit;

	void Awake () {
		// PlayerPrefs.GetInt returns 0 for a missing key, so a fresh install takes the
		// setupnewGame branch.
		gFirstTimePlay = PlayerPrefs.GetInt ("BFA2_FirstTimePlay");
		if (gFirstTimePlay < 1) {
			// This branch does not read the sticker keys back; the static fields stay at their
			// default 0, which matches the zeros just written.
			setupnewGame ();
		} else {
			// Loaded in Awake so the values are set before any Start or Update in the same scene
			// load reads them.
			gStickId1 = PlayerPrefs.GetInt ("BFA2_stickId1");
			gStickId2 = PlayerPrefs.GetInt ("BFA2_stickId2");
			gStickId3 = PlayerPrefs.GetInt ("BFA2_stickId3");
			gStickId4 = PlayerPrefs.GetInt ("BFA2_stickId4");
			gStickId5 = PlayerPrefs.GetInt ("BFA2_stickId5");
			gStickId6 = PlayerPrefs.GetInt ("BFA2_stickId6");
			gStickId7 = PlayerPrefs.GetInt ("BFA2_stickId7");
			gStickId8 = PlayerPrefs.GetInt ("BFA2_stickId8");
			gStickId9 = PlayerPrefs.GetInt ("BFA2_stickId9");
			gStickId10 = PlayerPrefs.GetInt ("BFA2_stickId10");
			gStickId11 = PlayerPrefs.GetInt ("BFA2_stickId11");
			gStickId12 = PlayerPrefs.GetInt ("BFA2_stickId12");
			gStickId13 = PlayerPrefs.GetInt ("BFA2_stickId13");
			gStickId14 = PlayerPrefs.GetInt ("BFA2_stickId14");
			gStickId15 = PlayerPrefs.GetInt ("BFA2_stickId15");
			gStickId16 = PlayerPrefs.GetInt ("BFA2_stickId16");
			gStickId17 = PlayerPrefs.GetInt ("BFA2_stickId17");
			gStickId18 = PlayerPrefs.GetInt ("BFA2_stickId18");
			gStickId19 = PlayerPrefs.GetInt ("BFA2_stickId19");
			gStickId20 = PlayerPrefs.GetInt ("BFA2_stickId20");
			gStickId21 = PlayerPrefs.GetInt ("BFA2_stickId21");
			gStickId22 = PlayerPrefs.GetInt ("BFA2_stickId22");
			gStickId23 = PlayerPrefs.GetInt ("BFA2_stickId23");
			gStickId24 = PlayerPrefs.GetInt ("BFA2_stickId24");
			gStickId25 = PlayerPrefs.GetInt ("BFA2_stickId25");
		}
	}
	/// <summary>
	/// Session values: bar hidden, music playing, no sticker animation and no confirmation open;
	/// none of these are saved to PlayerPrefs.
	/// </summary>
	void Start(){
		gShowBar = 0;
		gMusicState = 1;
		gStickerCondition = 0;
		gResetSticker = 0;
		gQuit = 0;
	}

	void setupnewGame(){
		// Marks the first run as done, so later launches take the load branch in Awake.
		PlayerPrefs.SetInt ("BFA2_FirstTimePlay", 1);

		// Same keys and zero values that UiControllerCS.YesClearSticker writes when the player
		// clears the stickers.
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
	}
}
