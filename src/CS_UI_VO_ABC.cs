/*
 * Button handlers for browsing letters. Each press moves the shared CS_abcGlobals.gabcIndex by one
 * within 1 to 26, plays that index's clip along with clip 0 at volume 0.3, and spawns the effect
 * prefab at audioTF's x and y with this object's z.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class CS_UI_VO_ABC : MonoBehaviour
{
	
	public AudioClip[] MainLetter;


	public Transform audioTF;

	public GameObject effect;

	// Use this for initialization
	void Start ()
	{

	}

	public void nextABCbutton ()
	{

		if(CS_abcGlobals.gabcIndex < 26)
			{
		CS_abcGlobals.gabcIndex ++;
			}
			else
			{
				CS_abcGlobals.gabcIndex = 26;
			}

		AudioSource.PlayClipAtPoint(MainLetter[0],audioTF.transform.position,0.3f);
		AudioSource.PlayClipAtPoint(MainLetter[CS_abcGlobals.gabcIndex],audioTF.transform.position,1f);
		Instantiate (effect, new Vector3 (audioTF.transform.position.x , audioTF.transform.position.y, this.transform.position.z), this.transform.rotation);

	}

	public void previousABCbutton ()
	{
		// Clamps at the bottom, so 2 becomes 1 and 1 stays 1, and after either handler the index
		// is at least 1.
		if(CS_abcGlobals.gabcIndex > 2)
		{
			CS_abcGlobals.gabcIndex --;
		}
		else
		{
			CS_abcGlobals.gabcIndex =1;
		}
		AudioSource.PlayClipAtPoint(MainLetter[CS_abcGlobals.gabcIndex],audioTF.transform.position,1f);
		AudioSource.PlayClipAtPoint(MainLetter[0],audioTF.transform.position,0.3f);
		Instantiate (effect, new Vector3 (audioTF.transform.position.x , audioTF.transform.position.y, this.transform.position.z), this.transform.rotation);
	}



}
