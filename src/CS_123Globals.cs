using UnityEngine;

/// <summary>
/// Holds the current number, from 1 to 10, for the number scripts.
/// </summary>
public class CS_123Globals : MonoBehaviour {

	public static int g123Index;

	/// <summary>
	/// Static, so it is reset to the first number each time this scene starts.
	/// </summary>
	void Start () {
		g123Index = 1;
	}
}
