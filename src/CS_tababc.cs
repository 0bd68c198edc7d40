/*
 * Menu button for the LearnABC scene that works only while globalCS.gQuit and
 * globalCS.gResetSticker are both 0. On hover it animates and plays both sounds, and on exit it
 * stops them. On click it plays the first sound and starts the Fader chain that loads LearnABC.
 */
using UnityEngine;

public class CS_tababc : MonoBehaviour {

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
	void OnMouseEnter()
	{
		if(globalCS.gQuit == 0 && globalCS.gResetSticker == 0)
		{
		anim.SetTrigger("trigger_enter");
		audio1.Play();
		audio2.Play();
		}
	}
	void OnMouseExit()
	{
		if(globalCS.gQuit == 0 && globalCS.gResetSticker == 0)
		{
		audio1.Stop();
		audio2.Stop();
		anim.SetTrigger("trigger_exit");
		}
	}
	void OnMouseDown()
	{
		if(globalCS.gQuit == 0 && globalCS.gResetSticker == 0)
		{
		audio1.Play();
		Fader.Instance.FadeIn(1.0f).LoadLevel("LearnABC").FadeOut(1.0f);
		}
	}
}
