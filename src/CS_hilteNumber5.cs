/*
 * Shows the hilite sprite while CS_123Globals.g123Index is 5 and the normal sprite otherwise,
 * firing an Animator trigger on each change.
 */
using UnityEngine;

public class CS_hilteNumber5 : MonoBehaviour {

	public Sprite normal;
	public Sprite hilite;
	SpriteRenderer sr;
	Animator anim;
	/// <summary>
	/// Holds 0 or 1, so each trigger fires once per change instead of every frame.
	/// </summary>
	int pCondition;


	// Use this for initialization
	void Start () {
		sr = GetComponent<SpriteRenderer>();
		anim = GetComponent<Animator>();
		pCondition = 0;
	}
	
	// Update is called once per frame
	void Update () {
		if(CS_123Globals.g123Index == 5)	{	sr.sprite =  hilite; 	if(pCondition == 0)	{ anim.SetTrigger("trigger_hilite"); pCondition = 1;	}	}
		else													{	sr.sprite =  normal; 	if(pCondition == 1) { anim.SetTrigger("trigger_idle"); pCondition = 0;	}	}
	}
}
