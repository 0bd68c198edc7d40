using UnityEngine;

/// <summary>
/// Shape piece: a click while a group is out (status 3) sends it to its slot; there it becomes the
/// slot's child, so it falls and goes with the holder, and the last piece shows play-again.
/// </summary>
public class CS_SGpiece : MonoBehaviour {

	public Transform slot;
	public int pieceCount = 3;
	public float MoveSpeed = 10;
	/// <summary>
	/// 0 waiting, 1 moving to its slot, 2 placed.
	/// </summary>
	int pCondition;

	void Start () {
		pCondition = 0;
	}

	void Update () {
		if(pCondition == 1)
		{
			transform.position = Vector3.MoveTowards(transform.position, slot.position, MoveSpeed * Time.deltaTime);
			if(Vector3.Distance(transform.position, slot.position) < 0.01f)
			{
				transform.SetParent(slot);
				CS_SGglobals.gshapepieceCount ++;
				if(CS_SGglobals.gshapepieceCount == pieceCount)
				{
					CS_SGglobals.gSGstatus = 4;
				}
				pCondition = 2;
			}
		}
	}
	void OnMouseDown()
	{
		if(pCondition == 0 && CS_SGglobals.gSGstatus == 3)
		{
			pCondition = 1;
		}
	}
}
