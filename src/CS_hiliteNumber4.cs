/*
 * While CS_123Globals.g123Index is 4, shows the hilite sprite and fires trigger_hilite once;
 * otherwise shows normal and fires trigger_idle once.
 */
using UnityEngine;

public class CS_hiliteNumber4 : MonoBehaviour {

	public Sprite normal;
	public Sprite hilite;
	
	SpriteRenderer sr;
	Animator anim;
	/// <summary>
	/// Remembers which trigger fired last, so neither fires again each frame.
	/// </summary>
	int pCondition;
	void Start () {
		sr = GetComponent<SpriteRenderer>();
		anim = GetComponent<Animator>();
		pCondition = 0;
	}
	
	void Update () {
	
	if(CS_123Globals.g123Index == 4)
		{sr.sprite = hilite;
		 	if(pCondition == 0)
		 	{
		 		anim.SetTrigger("trigger_hilite");
		 		pCondition = 1;
		 	}
		}
		else
		{sr.sprite = normal;
			if(pCondition == 1)
		 	{
		 		anim.SetTrigger("trigger_idle");
		 		pCondition = 0;
		 	}
		}
	}
}
