/*
 * Animates and plays the first sound when the pointer enters, and on mouse release moves the
 * shared globalCS.gStickerCondition from 0 to 1.
 */
using UnityEngine;

public class activateStickerCS : MonoBehaviour {

	Animator anim;
	AudioSource audio1;
	AudioSource audio2;
	// Use this for initialization
	void Start () {
		anim = GetComponent<Animator>();
		AudioSource[] sources = GetComponents<AudioSource>();
		audio1 = sources[0];
		audio2 = sources[1];
	}
	
	// Update is called once per frame
	void Update () {
	}
	void OnMouseUp()
	{
		// Only the 0 to 1 step is made here; any other value is left as it is.
		if(globalCS.gStickerCondition == 0)
		{
			globalCS.gStickerCondition = 1;
		}
	}
	void OnMouseEnter()
	{
		anim.SetTrigger("Trigger_enter");
		audio1.Play();
	}
	void OnMouseExit()
	{
		anim.SetTrigger("Trigger_exit");
	}
}
