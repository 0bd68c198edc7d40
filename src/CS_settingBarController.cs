using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Plays the bar animation once for each change of globalCS.gShowBar, not every frame.
/// </summary>
public class CS_settingBarController : MonoBehaviour {

	Animator anim;
	/// <summary>
	/// Last state sent to the Animator: 0 hidden, 1 shown.
	/// </summary>
	private int pCondition;

	void Awake () {
		anim = GetComponent<Animator> ();
	}

	// Use this for initialization
	void Start () {
		pCondition = 0;
	}

	// Update is called once per frame
	void Update () {
		if (globalCS.gShowBar == 0 && pCondition == 1) {
			anim.SetTrigger ("trigger_hide");
			pCondition = 0;
		}
		if (globalCS.gShowBar == 1 && pCondition == 0) {
			anim.SetTrigger ("trigger_show");
			pCondition = 1;
		}
	}
}
