/*
 * Shape-game play button: appears once gSGstatus is 1, reacts to hover only while shown, and on
 * click hides and sets status 2.
 */
using UnityEngine;

public class CS_clickPlay : MonoBehaviour {
	Animator anim;
	AudioSource audio1;
	AudioSource audio2;
	/// <summary>
	/// 0 waiting, 1 shown, 2 clicked; nothing here sets it back to 0, so it appears once per scene
	/// load.
	/// </summary>
	int pCondition;
	void Start () {
		anim = GetComponent<Animator>();
		AudioSource[] source = GetComponents<AudioSource>();
		audio1 = source[0];
		audio2 = source[1];
		pCondition = 0;
	}
	
	void Update () {
		if(pCondition == 0 && CS_SGglobals.gSGstatus == 1)
		{
			anim.SetTrigger("trigger_show");
			audio2.Play();
			pCondition = 1;
		}
	}
	void OnMouseDown()
	{
			anim.SetTrigger("trigger_hide");
			audio2.Play();	
			pCondition = 2;
			CS_SGglobals.gSGstatus = 2;

	}
	void OnMouseEnter()
	{
		if(pCondition == 1)
		{
			anim.SetTrigger("trigger_enter");
			audio1.Play();
		}
	}
	void OnMouseExit()
	{
		if(pCondition == 1)
		{
			audio1.Play();
			anim.SetTrigger("trigger_idle");
		}
	}
}
