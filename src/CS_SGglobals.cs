/*
 * Shared shape-game state; Start resets the piece count to 0 and the status to 1.
 */
using UnityEngine;

public class CS_SGglobals : MonoBehaviour {

	public static int gshapepieceCount;
	public static int gSGstatus;

	void Start () {
		gshapepieceCount = 0;
		gSGstatus = 1;
	}

}
