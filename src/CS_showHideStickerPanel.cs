/*
 * Watches globalCS.gResetSticker each frame and fires the Animator's show or hide trigger only
 * when the flag changes. pCondition records the last state so that each trigger fires once per
 * change.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class CS_showHideStickerPanel : MonoBehaviour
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

		if(globalCS.gResetSticker == 1 && pCondition==0)
		{
			pCondition = 1;
			anim.SetTrigger("trigger_show");
		}
		if(globalCS.gResetSticker == 0 && pCondition == 1)
		{
			pCondition = 0;
			anim.SetTrigger("trigger_hide");
		}
	}
}
