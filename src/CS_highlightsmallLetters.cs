/*
 * Enlarges a UI Text each frame when its string is the lowercase letter matching the shared
 * CS_abcGlobals.gabcIndex, with a as 1 through z as 26, and sets it back to the normal size
 * otherwise. Each letter object runs its own copy, so only the matching one grows.
 */
using UnityEngine;
using UnityEngine.UI;

public class CS_highlightsmallLetters : MonoBehaviour {
	Text letter;
	int bigSize;
	int normalSize;
	/// <summary>
	/// Here the enlarged size is 70; Update reads letter, so the Text component must be on the same
	/// object.
	/// </summary>
	void Start () {
		letter = GetComponent<Text>(); 
		bigSize = 70;
		normalSize = 55;
	}
	
	void Update () {
		// Index and exact text must both match. With gabcIndex 2, a Text showing "b" gets 70,
		// while "a" or an uppercase "B" falls through to the final else and gets 55. An index
		// outside 1 to 26 leaves every letter at 55.
		if(CS_abcGlobals.gabcIndex == 1 && letter.text == "a")
			letter.fontSize = bigSize;
		else if(CS_abcGlobals.gabcIndex == 2 && letter.text == "b")
			letter.fontSize = bigSize;
		else if(CS_abcGlobals.gabcIndex == 3 && letter.text == "c")
			letter.fontSize = bigSize;
		else if(CS_abcGlobals.gabcIndex == 4 && letter.text == "d")
			letter.fontSize = bigSize;
		else if(CS_abcGlobals.gabcIndex == 5 && letter.text == "e")
			letter.fontSize = bigSize;
		else if(CS_abcGlobals.gabcIndex == 6 && letter.text == "f")
			letter.fontSize = bigSize;
		else if(CS_abcGlobals.gabcIndex == 7 && letter.text == "g")
			letter.fontSize = bigSize;
		else if(CS_abcGlobals.gabcIndex == 8 && letter.text == "h")
			letter.fontSize = bigSize;
		else if(CS_abcGlobals.gabcIndex == 9 && letter.text == "i")
			letter.fontSize = bigSize;
		else if(CS_abcGlobals.gabcIndex == 10 && letter.text == "j")
			letter.fontSize = bigSize;
		else if(CS_abcGlobals.gabcIndex == 11 && letter.text == "k")
			letter.fontSize = bigSize;
		else if(CS_abcGlobals.gabcIndex == 12 && letter.text == "l")
			letter.fontSize = bigSize;
		else if(CS_abcGlobals.gabcIndex == 13 && letter.text == "m")
			letter.fontSize = bigSize;
		else if(CS_abcGlobals.gabcIndex == 14 && letter.text == "n")
			letter.fontSize = bigSize;
		else if(CS_abcGlobals.gabcIndex == 15 && letter.text == "o")
			letter.fontSize = bigSize;
		else if(CS_abcGlobals.gabcIndex == 16 && letter.text == "p")
			letter.fontSize = bigSize;
		else if(CS_abcGlobals.gabcIndex == 17 && letter.text == "q")
			letter.fontSize = bigSize;
		else if(CS_abcGlobals.gabcIndex == 18 && letter.text == "r")
			letter.fontSize = bigSize;
		else if(CS_abcGlobals.gabcIndex == 19 && letter.text == "s")
			letter.fontSize = bigSize;
		else if(CS_abcGlobals.gabcIndex == 20 && letter.text == "t")
			letter.fontSize = bigSize;
		else if(CS_abcGlobals.gabcIndex == 21 && letter.text == "u")
			letter.fontSize = bigSize;
		else if(CS_abcGlobals.gabcIndex == 22 && letter.text == "v")
			letter.fontSize = bigSize;
		else if(CS_abcGlobals.gabcIndex == 23 && letter.text == "w")
			letter.fontSize = bigSize;
		else if(CS_abcGlobals.gabcIndex == 24 && letter.text == "x")
			letter.fontSize = bigSize;
		else if(CS_abcGlobals.gabcIndex == 25 && letter.text == "y")
			letter.fontSize = bigSize;
		else if(CS_abcGlobals.gabcIndex == 26 && letter.text == "z")
			letter.fontSize = bigSize;
		else
			letter.fontSize = normalSize;

	}
}
