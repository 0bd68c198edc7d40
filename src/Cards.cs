/*
 * Holds the card front sprites, and each array index serves as a pair id.
 */
using UnityEngine;

public class Cards : MonoBehaviour {
	public Sprite[] cardSprites;
}
