/*
 * Plays the sticker's show and hide animations and sounds as the shared gStickerCondition goes
 * from 1 to 2 and from 3 to 0; RetractButtonHideCS moves it from 2 to 3.
 */
using UnityEngine;

public class StickerBehaviourCS : MonoBehaviour {
	
	Animator stickerAnimate;

	private AudioSource audio1;
	private AudioSource audio2;

	// Use this for initialization
	void Start () {
		stickerAnimate = GetComponent<Animator> ();

		// Needs at least two AudioSources on this object, taken in component order: the first
		// plays on show, the second on hide.
		AudioSource[] audioSources = GetComponents<AudioSource>();
		audio1 = audioSources [0];
		audio2 = audioSources [1];

	}

	// Update is called once per frame
	void Update () {

		if (globalCS.gStickerCondition == 1) {
			stickerAnimate.SetTrigger ("Trigger_show");
			audio1.Play ();
			// Advancing the state at once makes the trigger and sound fire a single time, not
			// every frame.
			globalCS.gStickerCondition = 2;
		}

		if (globalCS.gStickerCondition == 3) {
			stickerAnimate.SetTrigger ("Trigger_hide");
			audio2.Play ();
			globalCS.gStickerCondition = 0;
		}
	}
}
