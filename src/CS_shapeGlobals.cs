using UnityEngine;

public class CS_shapeGlobals : MonoBehaviour {

	public static int gshapeIndex;
	// Use this for initialization
	void Start () {
		// Resets on every scene load, since the static field outlives the object that sets it.
		gshapeIndex = 1;

	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
