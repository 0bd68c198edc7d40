/*
 * Shows a play-again button with a sound once CS_SGglobals.gSGstatus reaches 4, and 1.5 seconds
 * later drops three random stickers at stickerSP. A click hides it and moves the round to status
 * 5.
 */
using UnityEngine;

public class CS_PlayAgain : MonoBehaviour {
	Animator anim;
	AudioSource audio1;
	AudioSource audio2;
	public GameObject[] stickers; 
	public Transform stickerSP;
	
	/// <summary>
	/// When this is 1, the button is already shown this round, so the status check does not fire
	/// again every frame.
	/// </summary>
	int pCondition;
	int stickerID;
	int stickerIncrement; 

	void Start () {
		anim = GetComponent<Animator>();
		AudioSource[] source = GetComponents<AudioSource>();
		audio1 = source[0];
		audio2 = source[1];
		pCondition = 0;
		stickerIncrement = 0;
	}
	
	void Update () {
	if(pCondition == 0 && CS_SGglobals.gSGstatus == 4)
		{
			anim.SetTrigger("trigger_show");
			audio2.Play();
			Invoke("spawnSticker", 1.5f);
			pCondition = 1;
		}

		// The three blocks run in order within one frame. After spawnSticker sets 1, all three
		// stickers appear together and the counter stops at 4.
		if(stickerIncrement == 1)
		{
			// The int overload of Random.Range excludes 25, so indices 0 to 24 occur and stickers
			// needs at least 25 entries.
			stickerID = Random.Range(0,25);

			Instantiate (stickers[stickerID], 
			new Vector3(stickerSP.transform.position.x, stickerSP.transform.position.y, transform.position.z), 
			transform.rotation);
			stickerIncrement = 2;
		}
		if(stickerIncrement == 2)
		{
			stickerID = Random.Range(0,25);
			Instantiate (stickers[stickerID], 
			new Vector3(stickerSP.transform.position.x, stickerSP.transform.position.y, transform.position.z), 
			transform.rotation);
			stickerIncrement = 3;
		}
		if(stickerIncrement == 3)
		{
			stickerID = Random.Range(0,25);
			Instantiate (stickers[stickerID], 
			new Vector3(stickerSP.transform.position.x, stickerSP.transform.position.y, transform.position.z), 
			transform.rotation);
			stickerIncrement = 4;
		}
	}
	void spawnSticker()
	{
		stickerIncrement = 1;
	}

		/// <summary>
		/// Status 5 lets the holders fall; stickerIncrement is not reset here, since the next round's
		/// spawnSticker sets it to 1 again.
		/// </summary>
		void OnMouseDown()
	{
			anim.SetTrigger("trigger_hide");
			audio2.Play();	
			pCondition = 0;
			CS_SGglobals.gshapepieceCount = 0;
			CS_SGglobals.gSGstatus = 5;

	}
}
