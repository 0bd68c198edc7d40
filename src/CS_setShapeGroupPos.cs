using UnityEngine;

public class CS_setShapeGroupPos : MonoBehaviour {

	float posX;

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		// Same spacing as the number group, posX = -15 * (index - 1), for indexes 1 to 9; other
		// values leave the position unchanged.
		if(CS_shapeGlobals.gshapeIndex == 1) { posX = 0f; Vector3 pos = new Vector3(posX, transform.localPosition.y, transform.localPosition.z); transform.localPosition = pos;	}
		if(CS_shapeGlobals.gshapeIndex == 2) { posX = -15f; Vector3 pos = new Vector3(posX, transform.localPosition.y, transform.localPosition.z); transform.localPosition = pos;	}
		if(CS_shapeGlobals.gshapeIndex == 3) { posX = -30f; Vector3 pos = new Vector3(posX, transform.localPosition.y, transform.localPosition.z); transform.localPosition = pos;	}
		if(CS_shapeGlobals.gshapeIndex == 4) { posX = -45f; Vector3 pos = new Vector3(posX, transform.localPosition.y, transform.localPosition.z); transform.localPosition = pos;	}
		if(CS_shapeGlobals.gshapeIndex == 5) { posX = -60f; Vector3 pos = new Vector3(posX, transform.localPosition.y, transform.localPosition.z); transform.localPosition = pos;	}
		if(CS_shapeGlobals.gshapeIndex == 6) { posX = -75f; Vector3 pos = new Vector3(posX, transform.localPosition.y, transform.localPosition.z); transform.localPosition = pos;	}
		if(CS_shapeGlobals.gshapeIndex == 7) { posX = -90f; Vector3 pos = new Vector3(posX, transform.localPosition.y, transform.localPosition.z); transform.localPosition = pos;	}
		if(CS_shapeGlobals.gshapeIndex == 8) { posX = -105f; Vector3 pos = new Vector3(posX, transform.localPosition.y, transform.localPosition.z); transform.localPosition = pos;	}
		if(CS_shapeGlobals.gshapeIndex == 9) { posX = -120f; Vector3 pos = new Vector3(posX, transform.localPosition.y, transform.localPosition.z); transform.localPosition = pos;	}

	}
}
