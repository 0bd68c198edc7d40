using UnityEngine;

public class CS_swingHex6 : MonoBehaviour {

	Animator anim;
	int pCondition;
	// Use this for initialization
	void Start () {
		anim = GetComponent<Animator>();
		pCondition = 0;
	}
	
	// Update is called once per frame
	void Update () {
		// pCondition makes the grow and idle triggers fire only once per change of gshapeIndex
		// into or out of 6.
		if(CS_shapeGlobals.gshapeIndex == 6)	{ if(pCondition == 0)	{	anim.SetTrigger("trigger_grow"); pCondition = 1;}	}
		else									{	if(pCondition == 1)	{ anim.SetTrigger("trigger_idle"); pCondition = 0; }	}
	}
}
