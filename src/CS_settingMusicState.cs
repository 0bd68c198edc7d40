/*
 * Swaps this Image's sprite between the on and off music icons when the shared gMusicState flag
 * changes.
 */
using UnityEngine;
using UnityEngine.UI;

public class CS_settingMusicState : MonoBehaviour {

	/// <summary>
	/// Set to 1 while the off sprite is shown, so each sprite is assigned once per change and not
	/// every frame.
	/// </summary>
	private int pCondition;

	public Sprite musicOn;
	public Sprite musicOff;
	private Image myImageComponent;

	void Start () {
		pCondition = 0;
		myImageComponent = GetComponent<Image> ();
	}

	// Update is called once per frame
	void Update () {
		if (globalCS.gMusicState == 1 && pCondition==1){
			myImageComponent.sprite = musicOn;
			pCondition = 0;
		}
		if (globalCS.gMusicState == 0 && pCondition==0){
			myImageComponent.sprite = musicOff;
			pCondition = 1;
		}
	}
}
