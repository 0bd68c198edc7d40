/*
 * When CS_SGglobals.gSGstatus is 2, waits one second, then spawns one of three random shape groups
 * at groupSP and an effect with sound at effectSP.
 */
using UnityEngine;

public class CS_SGgamecontroller : MonoBehaviour {
	public Transform groupSP;
	public Transform effectSP;
	public GameObject[] group;
	public GameObject effect;
	AudioSource audio1;
	int pCondition;
	
	void Start () {
		AudioSource[] source = GetComponents<AudioSource>();
		audio1 = source[0];
		pCondition = 0;
	}
	void Update () {
		if(pCondition == 0 && CS_SGglobals.gSGstatus == 2)
		{
			Invoke("SpawnGroup", 1f);
			Invoke("EffectandSound", 1f);
			// Setting status 3 at once keeps the next frames from scheduling the spawn again
			// during the one-second wait.
			CS_SGglobals.gSGstatus = 3;

		}
	}
	
	void SpawnGroup()
	{
		 
		int groupid = Random.Range(0,3);
		Instantiate (group[groupid], 
		new Vector3(groupSP.transform.position.x, groupSP.transform.position.y, transform.position.z), 
		transform.rotation);
	}
	void EffectandSound()
	{
			audio1.Play();
			Instantiate (effect,
			new Vector3(effectSP.transform.position.x, effectSP.transform.position.y, transform.position.z), 
			transform.rotation);
	}
}
