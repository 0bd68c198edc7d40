/*
 * Menu button for ShapeGalore that animates and plays sounds on hover and, on click, loads that
 * scene through the Fader with one-second fades. Each handler is skipped unless globalCS.gQuit and
 * globalCS.gResetSticker are both 0.
 */
using UnityEngine;

public class CS_SelectShapeGalore : MonoBehaviour {
Animator anim;
	AudioSource audio1;
	AudioSource audio2;
	
	void Start () {
		anim = GetComponent<Animator>();
		AudioSource[] source = GetComponents<AudioSource>();
		audio1 = source[0];
		audio2 = source[1];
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
			audio1.Play();
			anim.SetTrigger("trigger_exit");
		}
	}
	void OnMouseDown()
	{
		if(globalCS.gQuit == 0 && globalCS.gResetSticker == 0)
		{ 
		audio1.Play();
		Fader.Instance.FadeIn(1.0f).LoadLevel("ShapeGalore").FadeOut(1.0f);
		}
	}
}
