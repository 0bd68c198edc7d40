/*
 * menuButton loads TitlePage through the Fader, fading in one second and out half a second.
 */
using UnityEngine;

public class CS_UIController : MonoBehaviour {

	void Start () {
	
	}

	 
	public void menuButton()
	{
		Fader.Instance.FadeIn(1.0f).LoadLevel("TitlePage").FadeOut(0.5f);
	}

}
