/*
 * Enlarges a UI Text each frame when its string is the uppercase letter matching the shared index
 * CS_abcGlobals.gabcIndex, counting A as 1 through Z as 26, and sets it back to the normal size
 * otherwise. Each letter object runs its own copy, so only the one whose text matches the current
 * index grows while the rest stay small.
 */
using UnityEngine;
using UnityEngine.UI;

public class CS_HighlightLetter : MonoBehaviour {
	Text letter;
	int bigSize;
	int normalSize;
	/// <summary>
	/// The sizes are set here, not in the Inspector, and Update reads letter, so the Text component
	/// must be on the same object.
	/// </summary>
	void Start () {
		letter = GetComponent<Text>(); 
		bigSize = 80;
		normalSize = 55;
	}
	
	void Update () {
	 	// Both the index and the exact text must match. With gabcIndex 3, a Text showing "C" gets
	 	// 80, while one showing "A" or "c" falls through to the final else and gets 55. An index
	 	// outside 1 to 26 leaves every letter at 55.
	 	if(CS_abcGlobals.gabcIndex == 1 && letter.text == "A")
			letter.fontSize = bigSize;
		else if(CS_abcGlobals.gabcIndex == 2 && letter.text == "B")
			letter.fontSize = bigSize;
		else if(CS_abcGlobals.gabcIndex == 3 && letter.text == "C")
			letter.fontSize = bigSize;
		else if(CS_abcGlobals.gabcIndex == 4 && letter.text == "D")
			letter.fontSize = bigSize;
		else if(CS_abcGlobals.gabcIndex == 5 && letter.text == "E")
			letter.fontSize = bigSize;
		else if(CS_abcGlobals.gabcIndex == 6 && letter.text == "F")
			letter.fontSize = bigSize;
		else if(CS_abcGlobals.gabcIndex == 7 && letter.text == "G")
			letter.fontSize = bigSize;
		else if(CS_abcGlobals.gabcIndex == 8 && letter.text == "H")
			letter.fontSize = bigSize;
		else if(CS_abcGlobals.gabcIndex == 9 && letter.text == "I")
			letter.fontSize = bigSize;
		else if(CS_abcGlobals.gabcIndex == 10 && letter.text == "J")
			letter.fontSize = bigSize;
		else if(CS_abcGlobals.gabcIndex == 11 && letter.text == "K")
			letter.fontSize = bigSize;
		else if(CS_abcGlobals.gabcIndex == 12 && letter.text == "L")
			letter.fontSize = bigSize;
		else if(CS_abcGlobals.gabcIndex == 13 && letter.text == "M")
			letter.fontSize = bigSize;
		else if(CS_abcGlobals.gabcIndex == 14 && letter.text == "N")
			letter.fontSize = bigSize;
		else if(CS_abcGlobals.gabcIndex == 15 && letter.text == "O")
			letter.fontSize = bigSize;
		else if(CS_abcGlobals.gabcIndex == 16 && letter.text == "P")
			letter.fontSize = bigSize;
		else if(CS_abcGlobals.gabcIndex == 17 && letter.text == "Q")
			letter.fontSize = bigSize;
		else if(CS_abcGlobals.gabcIndex == 18 && letter.text == "R")
			letter.fontSize = bigSize;
		else if(CS_abcGlobals.gabcIndex == 19 && letter.text == "S")
			letter.fontSize = bigSize;
		else if(CS_abcGlobals.gabcIndex == 20 && letter.text == "T")
			letter.fontSize = bigSize;
		else if(CS_abcGlobals.gabcIndex == 21 && letter.text == "U")
			letter.fontSize = bigSize;
		else if(CS_abcGlobals.gabcIndex == 22 && letter.text == "V")
			letter.fontSize = bigSize;
		else if(CS_abcGlobals.gabcIndex == 23 && letter.text == "W")
			letter.fontSize = bigSize;
		else if(CS_abcGlobals.gabcIndex == 24 && letter.text == "X")
			letter.fontSize = bigSize;
		else if(CS_abcGlobals.gabcIndex == 25 && letter.text == "Y")
			letter.fontSize = bigSize;
		else if(CS_abcGlobals.gabcIndex == 26 && letter.text == "Z")
			letter.fontSize = bigSize;
		else
			letter.fontSize = normalSize;

	}
}
