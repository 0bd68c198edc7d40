/*
 * Slides this group along its local X axis so that the entry chosen by CS_shapeGlobals.gshapeIndex
 * is in view. The shared index is checked every frame. Only X changes; Y and Z keep their current
 * local values.
 */
using UnityEngine;

public class CS_setShapeGroupPos : MonoBehaviour {

	float posX;

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		// Each step of the index moves the group 15 units left: X = -15 × (index - 1), so index 3
		// gives -30. An index outside 1 to 9 leaves the position as it was.
		if(CS_shapeGlobals.gshapeIndex == 1) { posX = 0f; transform.localPosition = new Vector3(posX, transform.localPosition.y, transform.localPosition.z);	}
		if(CS_shapeGlobals.gshapeIndex == 2) { posX = -15f; transform.localPosition = new Vector3(posX, transform.localPosition.y, transform.localPosition.z);	}
		if(CS_shapeGlobals.gshapeIndex == 3) { posX = -30f; transform.localPosition = new Vector3(posX, transform.localPosition.y, transform.localPosition.z);	}
		if(CS_shapeGlobals.gshapeIndex == 4) { posX = -45f; transform.localPosition = new Vector3(posX, transform.localPosition.y, transform.localPosition.z);	}
		if(CS_shapeGlobals.gshapeIndex == 5) { posX = -60f; transform.localPosition = new Vector3(posX, transform.localPosition.y, transform.localPosition.z);	}
		if(CS_shapeGlobals.gshapeIndex == 6) { posX = -75f; transform.localPosition = new Vector3(posX, transform.localPosition.y, transform.localPosition.z);	}
		if(CS_shapeGlobals.gshapeIndex == 7) { posX = -90f; transform.localPosition = new Vector3(posX, transform.localPosition.y, transform.localPosition.z);	}
		if(CS_shapeGlobals.gshapeIndex == 8) { posX = -105f; transform.localPosition = new Vector3(posX, transform.localPosition.y, transform.localPosition.z);	}
		// Index 9 is the last position handled, at -120.
		if(CS_shapeGlobals.gshapeIndex == 9) { posX = -120f; transform.localPosition = new Vector3(posX, transform.localPosition.y, transform.localPosition.z);	}

	}
}
