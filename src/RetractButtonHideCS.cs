/*
 * Plays hover animations on this collider, and when the mouse is released over it while the
 * sticker is shown (state 2), asks the sticker to hide.
 */
using UnityEngine;

public class RetractButtonHideCS : MonoBehaviour {

	Animator anim;

	// Use this for initialization
	void Start () {
		anim = GetComponent<Animator> ();
	}

    void OnMouseUp () {
		if (globalCS.gStickerCondition == 2) {
			globalCS.gStickerCondition = 3;
		}
	}

	void OnMouseEnter(){
		anim.SetTrigger ("trigger_enter");
	}

	void OnMouseExit(){
		anim.SetTrigger ("trigger_exit");
	}
}
