/*
 * Holds the shared letter index gabcIndex; Start resets it to 1.
 */
using UnityEngine;

public class CS_abcGlobals : MonoBehaviour {

	public static int gabcIndex;

	void Start () {
		gabcIndex = 1;
	}
	 
	void Update () {
	
	}
}
