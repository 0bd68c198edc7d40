/*
 * Button handlers for browsing numbers. Each press moves the shared CS_123Globals.g123Index by one
 * within 1 to 10, plays clip 0 at volume 0.3 along with that index's clip, and spawns the effect
 * prefab at audioTF's x and y with this object's z.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class CS_UI_VO_123 : MonoBehaviour
{
	
	public AudioClip[] MainNumber;


	public Transform audioTF;

	public GameObject effect;

	// Use this for initialization
	void Start ()
	{
	}

	public void next123button ()
	{
		// Clamps at the top, so 9 becomes 10 and 10 stays 10, which means MainNumber needs at
		// least 11 clips.
		if(CS_123Globals.g123Index < 10)
			{
		CS_123Globals.g123Index ++;
			}
			else
			{
				CS_123Globals.g123Index = 10;
			}

		AudioSource.PlayClipAtPoint(MainNumber[0],audioTF.transform.position,0.3f);
		AudioSource.PlayClipAtPoint(MainNumber[CS_123Globals.g123Index],audioTF.transform.position,1f);

		Instantiate (effect, new Vector3 (audioTF.transform.position.x , audioTF.transform.position.y, this.transform.position.z), this.transform.rotation);

	}

	public void previous123button ()
	{
		if(CS_123Globals.g123Index > 2)
		{
			CS_123Globals.g123Index --;
		}
		else
		{
			CS_123Globals.g123Index =1;
		}

		AudioSource.PlayClipAtPoint(MainNumber[0],audioTF.transform.position,0.3f);
		AudioSource.PlayClipAtPoint(MainNumber[CS_123Globals.g123Index],audioTF.transform.position,1f);
		Instantiate (effect, new Vector3 (audioTF.transform.position.x , audioTF.transform.position.y, this.transform.position.z), this.transform.rotation);
	}



}
