/*
 * Shows a play-again button once CS_APglobals.gAPstatus reaches 4 and then drops three random
 * stickers at stickerSP. Update starts the show, and Invoke calls spawnSticker 1.5 seconds later.
 * stickerIncrement then steps through the three spawns. Clicking the button hides it, clears
 * gAPpieceCount and moves the shared status to 5.
 */
using UnityEngine;

public class CS_playAgainAP : MonoBehaviour {

	Animator anim;
	AudioSource audio1;
	AudioSource audio2;

	public GameObject[] stickers;
	public Transform stickerSP;

	int pCondition;

	int stickerID;
	int stickerIncrement;

	// Use this for initialization
	void Start () {
		anim = GetComponent<Animator>();
		AudioSource[] sources = GetComponents<AudioSource>();
		audio1 = sources[0];
		audio2 = sources[1];
		pCondition = 0;
		stickerIncrement = 0;
	}
	
	// Update is called once per frame
	void Update () {
		// pCondition keeps the show from repeating every frame while the status stays 4.
		if(pCondition == 0 && CS_APglobals.gAPstatus == 4) { anim.SetTrigger("trigger_show"); audio2.Play(); Invoke("spawnSticker",1.5f); pCondition = 1; }
		// These three blocks all run in the same frame, because each one sets the value the next
		// one tests; stickerIncrement ends at 4.
		if(stickerIncrement == 1) 
		{
			// Integer Random.Range leaves out the max, so the index runs from 0 to 24 and stickers
			// needs at least 25 entries.
			stickerID = Random.Range(0, 25);
			Instantiate(stickers[stickerID], new Vector3(stickerSP.transform.position.x, stickerSP.transform.position.y, transform.position.z), transform.rotation);
			stickerIncrement = 2;
		}
		if(stickerIncrement == 2) 
		{
			stickerID = Random.Range(0, 25);
			Instantiate(stickers[stickerID], new Vector3(stickerSP.transform.position.x, stickerSP.transform.position.y, transform.position.z), transform.rotation);
			stickerIncrement = 3;
		}
		if(stickerIncrement == 3) 
		{
			stickerID = Random.Range(0, 25);
			Instantiate(stickers[stickerID], new Vector3(stickerSP.transform.position.x, stickerSP.transform.position.y, transform.position.z), transform.rotation);
			stickerIncrement = 4;
		}
	}
	void spawnSticker()
	{
		stickerIncrement = 1;
	}
	void OnMouseDown()
	{
		anim.SetTrigger("trigger_hide");
		audio2.Play();
		pCondition = 0;

		CS_APglobals.gAPpieceCount = 0;
		// stickerIncrement is not reset here, since the next round's spawnSticker sets it to 1
		// again.
		CS_APglobals.gAPstatus = 5;
	}
}
