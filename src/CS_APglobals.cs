using UnityEngine;

/// <summary>
/// Shared round state: status 1 shows Play, 2 is play begun, 4 shows play-again, 5 starts the next
/// picture.
/// </summary>
public class CS_APglobals : MonoBehaviour {

	public static int gAPstatus;
	public static int gAPid;
	public static int gAPpieceCount;

	/// <summary>
	/// Static fields outlive scene loads, so this resets them whenever the scene starts; the
	/// picture is one of the five that CS_SwapPuzzle shows.
	/// </summary>
	void Start () {
		gAPpieceCount = 0;
		gAPstatus = 1;
		gAPid = Random.Range(1, 6);
	}

	void Update () {
		// Status 5 follows the play-again click: a picture is chosen again and play begins.
		if(gAPstatus == 5)
		{
			gAPid = Random.Range(1, 6);
			gAPstatus = 2;
		}
	}
}
