/*
 * Plays card sound effects. Each public method passes one assigned clip to a shared helper that
 * plays it once.
 */
using UnityEngine;

public class AudioController : MonoBehaviour {

	public AudioClip cardAllFound;
	public AudioClip cardFlip;
	public AudioClip cardMatch;
	public AudioClip cardTap;
	public AudioClip cardWinner;

	public void playAllFound() {
		play( cardAllFound );
	}
	
	public void playFlip() {
		play( cardFlip );
	}
	
	public void playMatch() {
		play( cardMatch );
	}
	
	public void playTap() {
		play( cardTap );
	}
	
	public void playWinner() {
		play( cardWinner );
	}
	
	private void play( AudioClip clip ) {
		// PlayOneShot lets a new clip overlap the one already playing instead of replacing it.
		GetComponent<AudioSource>().PlayOneShot( clip );
	}
}
