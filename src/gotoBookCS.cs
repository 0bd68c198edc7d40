/*
 * Moves a released sticker toward bookPosition. When it touches an object tagged book, it hides
 * the sprite, plays the second sound, spawns the effect prefab, records the sticker as collected
 * and destroys itself. A mouse release sets pCondition to 1 while globalCS.gStickerCondition is 0,
 * and Update then chases the book each frame. The collision sets pCondition to 2, so the pickup
 * runs only once.
 */
using UnityEngine;

public class gotoBookCS : MonoBehaviour {

	public Transform bookPosition;
	public float ChaseSpeed = 5;
	float CurrentSpeed;
	/// <summary>
	/// Chasing happens only while the sticker is within this distance of the book; farther away it
	/// stays where it is.
	/// </summary>
	public float Range = 50;
	public GameObject effect;
	/// <summary>
	/// 0 means idle, 1 means released and chasing, and 2 means collected; only state 1 moves or
	/// collects.
	/// </summary>
	int pCondition;
	AudioSource audio1;
	AudioSource audio2;
	SpriteRenderer sr;
	// Use this for initialization
	void Start () {
		pCondition=0;
		AudioSource[] sources = GetComponents<AudioSource>();
		audio1 = sources[0];
		audio2 = sources[1];
		sr = GetComponent<SpriteRenderer>();
	}
	
	// Update is called once per frame
	void Update () {
		// A nonzero gStickerCondition pauses the chase without clearing pCondition, so the chase
		// resumes when the value returns to 0.
		if(globalCS.gStickerCondition == 0 )
		{
			if(pCondition == 1)
			{
				if(Vector3.Distance(transform.position, bookPosition.position) <= Range)
				{
					// ChaseSpeed is units per second scaled by frame time, so with 5 and a 0.02 s
					// frame each step is 0.1 units; MoveTowards does not overshoot the target.
					CurrentSpeed = ChaseSpeed * Time.deltaTime;
					transform.position = Vector3.MoveTowards(transform.position, bookPosition.position, CurrentSpeed);
				}
			}
		}
	}
	void OnMouseUp()
	{
		if(globalCS.gStickerCondition == 0)
		{
			pCondition = 1;
		}
	}
	void OnCollisionEnter2D(Collision2D coll)
	{
		if(coll.gameObject.tag == "book")
		{
			if(pCondition == 1)
			{
				// The sprite vanishes at once, but the object is destroyed only after 0.5 s, so
				// the second sound plays for at most that long.
				sr.enabled=false;
				audio2.Play ();
				doEffect ();
				Destroy(gameObject, 0.5f);
				checkId();
				// Setting 2 keeps further book collisions during that 0.5 s from repeating the
				// pickup.
				pCondition=2;
			}
		}
	}
	void doEffect()
	{
		Instantiate (effect, transform.position, transform.rotation);
		
	}
	void checkId()
	{
		// The sticker is matched by its clone name, so renaming a prefab drops it from saving.
		// Each match sets both the in-memory flag and the saved PlayerPrefs key to 1.
		if(name == "stickerCat(Clone)"){ globalCS.gStickId1 = 1 ; PlayerPrefs.SetInt("BFA2_stickId1", 1); }
		// The remaining stickers follow the same pattern, with ids and key suffixes numbered in
		// this list's order and Robot last at 25.
		if(name == "stickerDinosaur(Clone)"){ globalCS.gStickId2 = 1; PlayerPrefs.SetInt("BFA2_stickId2", 1); }
		if(name == "stickerDog(Clone)"){ globalCS.gStickId3 = 1; PlayerPrefs.SetInt("BFA2_stickId3", 1); }
		if(name == "stickerElephant(Clone)"){ globalCS.gStickId4 = 1; PlayerPrefs.SetInt("BFA2_stickId4", 1); }
		if(name == "stickerFish(Clone)"){ globalCS.gStickId5 = 1; PlayerPrefs.SetInt("BFA2_stickId5", 1); }
		if(name == "stickerFrog(Clone)"){ globalCS.gStickId6 = 1; PlayerPrefs.SetInt("BFA2_stickId6", 1); }
		if(name == "stickerGiraffe(Clone)"){ globalCS.gStickId7 = 1; PlayerPrefs.SetInt("BFA2_stickId7", 1); }
		if(name == "stickerHippo(Clone)"){ globalCS.gStickId8 = 1; PlayerPrefs.SetInt("BFA2_stickId8", 1); }
		if(name == "stickerKoalaBear(Clone)"){ globalCS.gStickId9 = 1; PlayerPrefs.SetInt("BFA2_stickId9", 1); }
		if(name == "stickerLion(Clone)"){ globalCS.gStickId10 = 1; PlayerPrefs.SetInt("BFA2_stickId10", 1); }
		if(name == "stickerMonkey(Clone)"){ globalCS.gStickId11 = 1; PlayerPrefs.SetInt("BFA2_stickId11", 1); }
		if(name == "stickerPanda(Clone)"){ globalCS.gStickId12 = 1; PlayerPrefs.SetInt("BFA2_stickId12", 1); }
		if(name == "stickerParrot(Clone)"){ globalCS.gStickId13 = 1; PlayerPrefs.SetInt("BFA2_stickId13", 1); }
		if(name == "stickerPig(Clone)"){ globalCS.gStickId14 = 1; PlayerPrefs.SetInt("BFA2_stickId14", 1); }
		if(name == "stickerRabbit(Clone)"){ globalCS.gStickId15 = 1; PlayerPrefs.SetInt("BFA2_stickId15", 1); }
		if(name == "stickerRhino(Clone)"){ globalCS.gStickId16 = 1; PlayerPrefs.SetInt("BFA2_stickId16", 1); }
		if(name == "stickerSantaClaus(Clone)"){ globalCS.gStickId17 = 1; PlayerPrefs.SetInt("BFA2_stickId17", 1); }
		if(name == "stickerSheep(Clone)"){ globalCS.gStickId18 = 1; PlayerPrefs.SetInt("BFA2_stickId18", 1); }
		if(name == "stickerSnake(Clone)"){ globalCS.gStickId19 = 1; PlayerPrefs.SetInt("BFA2_stickId19", 1); }
		if(name == "stickerStarfish(Clone)"){ globalCS.gStickId20 = 1; PlayerPrefs.SetInt("BFA2_stickId20", 1); }
		if(name == "stickerTurtle(Clone)"){ globalCS.gStickId21 = 1; PlayerPrefs.SetInt("BFA2_stickId21", 1); }
		if(name == "stickerWhale(Clone)"){ globalCS.gStickId22 = 1; PlayerPrefs.SetInt("BFA2_stickId22", 1); }
		if(name == "stickerWitch(Clone)"){ globalCS.gStickId23 = 1; PlayerPrefs.SetInt("BFA2_stickId23", 1); }
		if(name == "stickerZebra(Clone)"){ globalCS.gStickId24 = 1; PlayerPrefs.SetInt("BFA2_stickId24", 1); }
		if(name == "stickerRobot(Clone)"){ globalCS.gStickId25 = 1; PlayerPrefs.SetInt("BFA2_stickId25", 1); }
	}
}
