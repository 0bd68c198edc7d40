/*
 * Runs a memory card round. startGame clears found ids and has the Grid deal cards, and clickCard
 * flips one face-down card at a time. The flip callback either stores the card as the candidate or
 * compares it with the candidate, fading matched pairs with fireworks or flipping mismatches back.
 * Eight matches start the delayed finish, which spawns three random stickers, clears the grid and
 * shows the play button again.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class Game : MonoBehaviour {

    public Transform fireworkTransform;
    public Transform playButton;
    public Grid grid;
    public AudioController audio;

    public List<int> foundIds;
    /// <summary>
    /// Set while a flip is running or a pair is being resolved, and clickCard ignores taps while it
    /// is true.
    /// </summary>
    private bool interruptClick;
    /// <summary>
    /// The first face-up card of the current pair, or null when no card is waiting for its partner.
    /// </summary>
    private Card candidateCard;



    public Transform stickerSP;
    public GameObject[] stickers;

    private int stickerID1;
    private int stickerID2;
    private int stickerID3;

    public GameObject effect;
    public Transform effectSP;

        private void Awake() {
            foundIds = new List<int>();
        }

        public void startGame() {
            foundIds.Clear();
            audio.playAllFound();

        Instantiate (effect, new Vector3 (effectSP.transform.position.x , effectSP.transform.position.y, this.transform.position.z), this.transform.rotation);




        playButton.gameObject.SetActive(false);
            grid.fill();
        }

        internal void clickCard( Card card ) {
            // Only a face-down, still-visible card can be flipped, and only when no other flip is
            // pending.
            if ( !card.hidden && !interruptClick && !card.frontSide ) {
                interruptClick = true;

                audio.playTap();

                card.swap( onSwap );
            }
        }
	
	    private void onSwap( Card card ) {
	    	StartCoroutine(doOnSwap( card ) );
	    }
	
	    private IEnumerator doOnSwap( Card card ) {
            if ( candidateCard == null ) {
                // First card pair clicked.
                candidateCard = card;
            }
            else {
                if ( candidateCard.id == card.id ) {
                    audio.playMatch();
                    foundIds.Add( card.id );

                    candidateCard.hide();
                    card.hide();
                    Instantiate( fireworkTransform, candidateCard.transform.position, Quaternion.identity );
                    Instantiate( fireworkTransform, card.transform.position, Quaternion.identity );

                    // After the eighth pair, finishWithDelay waits one second and then calls
                    // finishGame.
                    if ( foundIds.Count == 8 ) {
                        audio.playAllFound();
                    StartCoroutine( finishWithDelay() );
                    }
                }
                else {
                    // This pause keeps a mismatched pair face up briefly before both flip back,
                    // and interruptClick stays set for the whole wait.
                    yield return new WaitForSeconds( 0.5f );

                    audio.playFlip();

                    candidateCard.swap( null );
                    card.swap( null );
                }

                candidateCard = null;
            }

            interruptClick = false;
            yield return null;
        }
	
        private void finishGame() {
            audio.playWinner();

        	// Random.Range with int arguments excludes the upper bound, so each pick is 0 to 24
        	// and the three may repeat, which means stickers needs at least 25 entries.
        	stickerID1 = UnityEngine.Random.Range(0, 25);
			
			Instantiate (stickers[stickerID1], new Vector3 (stickerSP.transform.position.x , stickerSP.transform.position.y, this.transform.position.z), this.transform.rotation);

			stickerID2 = UnityEngine.Random.Range(0, 25);

			Instantiate (stickers[stickerID2], new Vector3 (stickerSP.transform.position.x , stickerSP.transform.position.y, this.transform.position.z), this.transform.rotation);

			stickerID3 = UnityEngine.Random.Range(0, 25);

			Instantiate (stickers[stickerID3], new Vector3 (stickerSP.transform.position.x , stickerSP.transform.position.y, this.transform.position.z), this.transform.rotation);


            grid.clear();

            playButton.gameObject.SetActive(true);
        }

        private IEnumerator finishWithDelay() {
            yield return new WaitForSeconds( 1.0f );
            finishGame();
        }
}
