using UnityEngine;

/// <summary>
/// Animal puzzle piece: a click while play is on (status 2) sends it to its place; the last piece
/// to arrive shows play-again, and after play-again it goes back to where it started.
/// </summary>
public class CS_APpiece : MonoBehaviour {

	public Transform place;
	public int pieceCount = 3;
	public float MoveSpeed = 10;
	Vector3 startPosition;
	/// <summary>
	/// 0 waiting, 1 moving to its place, 2 placed.
	/// </summary>
	int pCondition;

	void Start () {
		startPosition = transform.position;
		pCondition = 0;
	}

	void Update () {
		if(pCondition == 1)
		{
			transform.position = Vector3.MoveTowards(transform.position, place.position, MoveSpeed * Time.deltaTime);
			if(Vector3.Distance(transform.position, place.position) < 0.01f)
			{
				CS_APglobals.gAPpieceCount ++;
				if(CS_APglobals.gAPpieceCount == pieceCount)
				{
					CS_APglobals.gAPstatus = 4;
				}
				pCondition = 2;
			}
		}
		// Play-again sets the count back to 0.
		if(pCondition == 2 && CS_APglobals.gAPpieceCount == 0)
		{
			transform.position = startPosition;
			pCondition = 0;
		}
	}
	void OnMouseDown()
	{
		if(pCondition == 0 && CS_APglobals.gAPstatus == 2)
		{
			pCondition = 1;
		}
	}
}
