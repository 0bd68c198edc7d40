/*
 * On hover plays the enter animation and sound; on leaving stops the sound and plays the exit
 * animation.
 */
using UnityEngine;

public class CS_bigLetter : MonoBehaviour {
	Animator anim;
	AudioSource audio1;
	
	void Start () {
		anim = GetComponent<Animator>();
		AudioSource[] source = GetComponents<AudioSource>();
		audio1 = source[0];
	}
	
	void OnMouseEnter()
	{
		anim.SetTrigger("trigger_enter");
		audio1.Play();
	} 
	void OnMouseExit()
	{
		audio1.Stop();
		anim.SetTrigger("trigger_exit");
	} 
}
