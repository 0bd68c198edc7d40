/*
 * Slides this group along its local X axis so that the entry chosen by CS_123Globals.g123Index is
 * in view. The shared index is checked every frame. Only X changes; Y and Z keep their current
 * local values.
 */
using UnityEngine;

public class CS_set123GroupPos : MonoBehaviour {

	float posX;

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		// Each step of the index moves the group 15 units left: X = -15 × (index - 1), so index 4
		// gives -45. An index outside 1 to 10 leaves the position as it was.
		if(CS_123Globals.g123Index == 1) { posX = 0f; transform.localPosition = new Vector3(posX, transform.localPosition.y, transform.localPosition.z);	}
		if(CS_123Globals.g123Index == 2) { posX = -15f; transform.localPosition = new Vector3(posX, transform.localPosition.y, transform.localPosition.z);	}
		if(CS_123Globals.g123Index == 3) { posX = -30f; transform.localPosition = new Vector3(posX, transform.localPosition.y, transform.localPosition.z);	}
		if(CS_123Globals.g123Index == 4) { posX = -45f; transform.localPosition = new Vector3(posX, transform.localPosition.y, transform.localPosition.z);	}
		if(CS_123Globals.g123Index == 5) { posX = -60f; transform.localPosition = new Vector3(posX, transform.localPosition.y, transform.localPosition.z);	}
		if(CS_123Globals.g123Index == 6) { posX = -75f; transform.localPosition = new Vector3(posX, transform.localPosition.y, transform.localPosition.z);	}
		if(CS_123Globals.g123Index == 7) { posX = -90f; transform.localPosition = new Vector3(posX, transform.localPosition.y, transform.localPosition.z);	}
		if(CS_123Globals.g123Index == 8) { posX = -105f; transform.localPosition = new Vector3(posX, transform.localPosition.y, transform.localPosition.z);	}
		if(CS_123Globals.g123Index == 9) { posX = -120f; transform.localPosition = new Vector3(posX, transform.localPosition.y, transform.localPosition.z);	}
		// Index 10 is the last position handled, at -135.
		if(CS_123Globals.g123Index == 10) { posX = -135f; transform.localPosition = new Vector3(posX, transform.localPosition.y, transform.localPosition.z);	}

	}
}
