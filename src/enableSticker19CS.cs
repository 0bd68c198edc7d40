using UnityEngine;

/// <summary>
/// Full opacity when sticker 19 is earned, nearly clear otherwise; other values keep the current
/// color.
/// </summary>
public class enableSticker19CS : MonoBehaviour {

	SpriteRenderer sr;
	
	// Use this for initialization
	void Start () {
		sr = GetComponent<SpriteRenderer> ();
	}
	
	// Update is called once per frame
	void Update () {

		if (globalCS.gStickId19 == 1) {
			sr.color = new Color (1, 1, 1, 1);
		}else if (globalCS.gStickId19 == 0) {
			sr.color = new Color (1, 1, 1, 0.05f);
		}
	}
}
