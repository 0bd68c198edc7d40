/*
 * When the pointer enters, fires the enter trigger and plays the first AudioSource; when it
 * leaves, stops that sound and fires the exit trigger.
 */
using UnityEngine;

public class CS_image1 : MonoBehaviour {

	Animator anim;
	AudioSource audio1;
	// Use this for initialization
	void Start () {
		anim = GetComponent<Animator>();
		AudioSource[] sources = GetComponents<AudioSource>();
		audio1 = sources[0];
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
