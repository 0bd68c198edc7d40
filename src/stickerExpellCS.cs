/*
 * On its first Update, plays its sound and pushes the Rigidbody2D up and to the right with a
 * random force. Afterwards it replays the sound on each hit with an object tagged floor.
 */
using UnityEngine;

public class stickerExpellCS : MonoBehaviour {

	public float JumpForce = 50;
	Rigidbody2D rb;
	int pCondition;
	AudioSource audio1;
	// Use this for initialization
	void Start () {
		rb = GetComponent<Rigidbody2D>();
		AudioSource[] sources = GetComponents<AudioSource>();
		audio1 = sources[0];
		pCondition = 0;
	}
	
	// Update is called once per frame
	void Update () {
		if(pCondition == 0)
		{
		audio1.Play();
		// Integer ranges leave out the max, so x runs from 20 to 99 and the upward force from
		// JumpForce + 10 to JumpForce + 49.
		float stickerX = Random.Range(20, 100);
		float StickerJump = Random.Range(10, 50);
		rb.AddForce(new Vector2(stickerX, JumpForce + StickerJump));
		pCondition = 1;
		}
	}
	void OnCollisionEnter2D(Collision2D coll)
	{
		if(coll.gameObject.tag == "floor")
		{
			if(pCondition == 1)
			{
				audio1.Play();
			}
		}
	}
}
