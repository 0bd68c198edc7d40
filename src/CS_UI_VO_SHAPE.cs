/*
 * Button handlers for browsing shapes. Each press moves the shared CS_shapeGlobals.gshapeIndex by
 * one within 1 to 9, plays clip 0 at volume 0.3 along with that index's clip, and spawns the
 * effect prefab at audioTF's x and y with this object's z.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class CS_UI_VO_SHAPE : MonoBehaviour
{
	
	public AudioClip[] MainShape;


	public Transform audioTF;

	public GameObject effect;

	// Use this for initialization
	void Start ()
	{

	}

	public void nextshapebutton ()
	{

		// Clamps at the top, so 8 becomes 9 and 9 stays 9, which means MainShape needs at least 10
		// clips.
		if(CS_shapeGlobals.gshapeIndex < 9)
			{
		CS_shapeGlobals.gshapeIndex ++;
			}
			else
			{
				CS_shapeGlobals.gshapeIndex = 9;
			}

		AudioSource.PlayClipAtPoint(MainShape[0],audioTF.transform.position,0.3f);
		AudioSource.PlayClipAtPoint(MainShape[CS_shapeGlobals.gshapeIndex],audioTF.transform.position,1f);
		Instantiate (effect, new Vector3 (audioTF.transform.position.x , audioTF.transform.position.y, this.transform.position.z), this.transform.rotation);

	}

	public void previousshapebutton ()
	{
		if(CS_shapeGlobals.gshapeIndex > 2)
		{
			CS_shapeGlobals.gshapeIndex --;
		}
		else
		{
			CS_shapeGlobals.gshapeIndex =1;
		}
		AudioSource.PlayClipAtPoint(MainShape[0],audioTF.transform.position,0.3f);
		AudioSource.PlayClipAtPoint(MainShape[CS_shapeGlobals.gshapeIndex],audioTF.transform.position,1f);
		Instantiate (effect, new Vector3 (audioTF.transform.position.x , audioTF.transform.position.y, this.transform.position.z), this.transform.rotation);
	}



}
