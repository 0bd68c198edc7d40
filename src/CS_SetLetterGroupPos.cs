/*
 * Slides the letter group sideways to follow CS_abcGlobals.gabcIndex. Each step of the index moves
 * the group's local x another 15 units left, giving x = -15 × (index − 1). Only x changes; y and z
 * are copied from the current local position each time.
 */
using UnityEngine;

public class CS_SetLetterGroupPos : MonoBehaviour {
	/// <summary>
	/// Holds the x picked by the most recent matching branch.
	/// </summary>
	float posX;
	/// <summary>
	/// Nothing is set up here. Until gabcIndex holds a value from 1 to 26, the group keeps its
	/// placed position.
	/// </summary>
	void Start () {
	}
	
	/// <summary>
	/// Runs every frame, so the position follows gabcIndex with no event needed. Separate ifs act
	/// like a chain because the index can equal only one value at a time.
	/// </summary>
	void Update () {
		
		// Index 1, the letter A, puts the group at local x 0; every later index is measured from
		// there.
		if(CS_abcGlobals.gabcIndex == 1)
		{
			posX = 0; 
			// A new Vector3 is built because localPosition returns a copy, so its x cannot be
			// assigned on its own.
			transform.localPosition = new Vector3(posX, transform.localPosition.y, transform.localPosition.z);
		}
		if(CS_abcGlobals.gabcIndex == 2)
		{
			posX = -15; 
			transform.localPosition = new Vector3(posX, transform.localPosition.y, transform.localPosition.z);
		}
		if(CS_abcGlobals.gabcIndex == 3)
		{
			posX = -30; 
			transform.localPosition = new Vector3(posX, transform.localPosition.y, transform.localPosition.z);
		}
		if(CS_abcGlobals.gabcIndex == 4)
		{
			posX = -45; 
			transform.localPosition = new Vector3(posX, transform.localPosition.y, transform.localPosition.z);
		}
		if(CS_abcGlobals.gabcIndex == 5)
		{
			posX = -60; 
			transform.localPosition = new Vector3(posX, transform.localPosition.y, transform.localPosition.z);
		}
		if(CS_abcGlobals.gabcIndex == 6)
		{
			posX = -75; 
			transform.localPosition = new Vector3(posX, transform.localPosition.y, transform.localPosition.z);
		}
		if(CS_abcGlobals.gabcIndex == 7)
		{
			posX = -90; 
			transform.localPosition = new Vector3(posX, transform.localPosition.y, transform.localPosition.z);
		}
		if(CS_abcGlobals.gabcIndex == 8)
		{
			posX = -105; 
			transform.localPosition = new Vector3(posX, transform.localPosition.y, transform.localPosition.z);
		}
		if(CS_abcGlobals.gabcIndex == 9)
		{
			posX = -120; 
			transform.localPosition = new Vector3(posX, transform.localPosition.y, transform.localPosition.z);
		}
		// Index 10: -15 × (10 − 1) = -135.
		if(CS_abcGlobals.gabcIndex == 10)
		{
			posX = -135; 
			transform.localPosition = new Vector3(posX, transform.localPosition.y, transform.localPosition.z);
		}
		if(CS_abcGlobals.gabcIndex == 11)
		{
			posX = -150; 
			transform.localPosition = new Vector3(posX, transform.localPosition.y, transform.localPosition.z);
		}
		if(CS_abcGlobals.gabcIndex == 12)
		{
			posX = -165; 
			transform.localPosition = new Vector3(posX, transform.localPosition.y, transform.localPosition.z);
		}
		if(CS_abcGlobals.gabcIndex == 13)
		{
			posX = -180; 
			transform.localPosition = new Vector3(posX, transform.localPosition.y, transform.localPosition.z);
		}
		if(CS_abcGlobals.gabcIndex == 14)
		{
			posX = -195; 
			transform.localPosition = new Vector3(posX, transform.localPosition.y, transform.localPosition.z);
		}
		// Index 15: -15 × 14 = -210.
		if(CS_abcGlobals.gabcIndex == 15)
		{
			posX = -210; 
			transform.localPosition = new Vector3(posX, transform.localPosition.y, transform.localPosition.z);
		}
		if(CS_abcGlobals.gabcIndex == 16)
		{
			posX = -225; 
			transform.localPosition = new Vector3(posX, transform.localPosition.y, transform.localPosition.z);
		}
		if(CS_abcGlobals.gabcIndex == 17)
		{
			posX = -240; 
			transform.localPosition = new Vector3(posX, transform.localPosition.y, transform.localPosition.z);
		}
		if(CS_abcGlobals.gabcIndex == 18)
		{
			posX = -255; 
			transform.localPosition = new Vector3(posX, transform.localPosition.y, transform.localPosition.z);
		}
		if(CS_abcGlobals.gabcIndex == 19)
		{
			posX = -270; 
			transform.localPosition = new Vector3(posX, transform.localPosition.y, transform.localPosition.z);
		}
		if(CS_abcGlobals.gabcIndex == 20)
		{
			posX = -285; 
			transform.localPosition = new Vector3(posX, transform.localPosition.y, transform.localPosition.z);
		}
		if(CS_abcGlobals.gabcIndex == 21)
		{
			posX = -300; 
			transform.localPosition = new Vector3(posX, transform.localPosition.y, transform.localPosition.z);
		}
		if(CS_abcGlobals.gabcIndex == 22)
		{
			posX = -315; 
			transform.localPosition = new Vector3(posX, transform.localPosition.y, transform.localPosition.z);
		}
		if(CS_abcGlobals.gabcIndex == 23)
		{
			posX = -330; 
			transform.localPosition = new Vector3(posX, transform.localPosition.y, transform.localPosition.z);
		}
		if(CS_abcGlobals.gabcIndex == 24)
		{
			posX = -345; 
			transform.localPosition = new Vector3(posX, transform.localPosition.y, transform.localPosition.z);
		}
		if(CS_abcGlobals.gabcIndex == 25)
		{
			posX = -360; 
			transform.localPosition = new Vector3(posX, transform.localPosition.y, transform.localPosition.z);
		}
		// Index 26 is the last case, at -15 × 25 = -375. A value outside 1 to 26 matches no
		// branch, and the group stays where it was last placed.
		if(CS_abcGlobals.gabcIndex == 26)
		{
			posX = -375; 
			transform.localPosition = new Vector3(posX, transform.localPosition.y, transform.localPosition.z);
		}

	}
}
