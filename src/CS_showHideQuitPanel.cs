/*
 * Watches globalCS.gQuit each frame and fires the Animator's show or hide trigger only when the
 * flag changes. pCondition remembers the last state so that a trigger does not fire again every
 * frame.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class CS_showHideQuitPanel : MonoBehaviour
{
	private Animator anim;
	private int pCondition = 0;

	// Use this for initialization
	void Start ()
	{
		
		anim = this.GetComponent<Animator>();
		pCondition = 0;
	}
	
	// Update is called once per frame
	void Update ()
	{

		if(globalCS.gQuit == 1 && pCondition==0)
		{
			pCondition = 1;
			anim.SetTrigger("trigger_show");
		}
		if(globalCS.gQuit == 0 && pCondition == 1)
		{
			pCondition = 0;
			anim.SetTrigger("trigger_hide");
		}
	}
}
