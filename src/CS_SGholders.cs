/*
 * Once gSGstatus reaches 5, the Rigidbody2D turns dynamic so the holder falls; hitting a
 * "Destroyer" trigger removes it and sets status 2.
 */
using UnityEngine;

public class CS_SGholders : MonoBehaviour {
	Rigidbody2D rb;
	void Start () {
		rb = GetComponent<Rigidbody2D>();
	}
	void Update () {
		if(CS_SGglobals.gSGstatus < 5)
		return;
			rb.isKinematic = false; 
	}

	void OnTriggerEnter2D(Collider2D col)
	{
		if (col.gameObject.tag == "Destroyer")
		{
			Destroy (this.gameObject);
			CS_SGglobals.gSGstatus = 2;
		}
	}

}
