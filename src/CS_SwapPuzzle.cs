/*
 * Each frame shows spriteimage1 to spriteimage5 on this SpriteRenderer for CS_APglobals.gAPid 1 to
 * 5; any other value leaves the current sprite as it is.
 */
using UnityEngine;

public class CS_SwapPuzzle : MonoBehaviour {

	public Sprite spriteimage1;
	public Sprite spriteimage2;
	public Sprite spriteimage3;
	public Sprite spriteimage4;
	public Sprite spriteimage5;
	
	int pCondition;
	SpriteRenderer sr;
	void Start () {
		pCondition = 0;
		sr = GetComponent<SpriteRenderer>(); 
	}
	
	void Update () {
		switch (CS_APglobals.gAPid)
		{
		case 1:
			sr.sprite = spriteimage1;
			break;
		case 2:
			sr.sprite = spriteimage2;
			break;
		case 3:
			sr.sprite = spriteimage3;
			break;
		case 4:
			sr.sprite = spriteimage4;
			break;
		case 5:
			sr.sprite = spriteimage5;
			break;
		}
	}
}
