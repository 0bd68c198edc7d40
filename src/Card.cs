using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using System.Collections;

/// <summary>
/// A single card that animates its flips and fades and reports clicks. Game decides what a click
/// means.
/// </summary>
public class Card : MonoBehaviour, IPointerClickHandler {
	// The rect transform's width and height.
	public float width;
	/// <summary>
	/// Grid reads these from the prefab to lay out the board, in the same units as the card
	/// positions.
	/// </summary>
	public float height;
	
	// The front and back card sprites.
	public Sprite frontSprite;
	public Sprite backSprite;
	
	// The id which corresponds to each matching pair of cards.
	public int id;
	
	// Whether we are showing the front or back sprite.
	public bool frontSide;
	
	// If the card is not being shown anymore.
	public bool hidden;
	
	// Will be called when the card is to be swapped.
	public delegate void SwapCallback( Card card );
	
	// The game manager object, which will be used to notify whenever
	// the card has been clicked.
	private Game game;
	
	// The rect transform component, which is responsible for representing the rect transform.
	private RectTransform rectTransform;
	
	// The image component, which will be used to modify the current sprite.
	private UnityEngine.UI.Image image;


	/// <summary>
	/// Clicks go to whichever Game FindObjectOfType returns, so the scene should hold only one.
	/// </summary>
	private void Awake() {

	    hidden = false;

        // Set the rect transform to be the class's component.
        rectTransform = GetComponent<RectTransform>();

        // Set the image to be the class's component.
        image = GetComponent<UnityEngine.UI.Image>();

        // Set the game manager object to be the class's object.
        game = GameObject.FindObjectOfType<Game>();
    }

    // Set the parent of the rect transform.
    public Transform parent { set {
			// Set the rect transform parent to be the value.
			rectTransform.SetParent( value );

            // Set the rect transform's scale to be Vector2.one.
            rectTransform.localScale = Vector2.one;
		} }
	
	// Set the position of the rect transform.
	public Vector2 position { set {
			// Set the position to be the anchored position of the rect transform.
			rectTransform.anchoredPosition = value;
		} }
	
	// The OnPointerClickHandler, which will be called when the game object has been clicked.
	public void OnPointerClick( PointerEventData eventData ) {
		// Notify the game manager that this card has been clicked.
		game.clickCard( this );
	}
	
	
	/// <summary>
	/// Flips to the side opposite frontSide. The callback receives this card and runs only after
	/// the animation ends.
	/// </summary>
	internal void swap( SwapCallback callback ) {
		// Create the coroutine.
		StartCoroutine( doSwap( !frontSide, callback ) );
	}
	
	/// <summary>
	/// frontSide changes before the animation starts, so Game ignores further clicks on a card that
	/// is already turning face up.
	/// </summary>
	private IEnumerator doSwap( bool toFront, SwapCallback callback ) {
		// Set the front side value to be the value.
		frontSide = toFront;
		
		// Create the time limit, the current time and the current scale.
		float timeLimit = 0.5f;
		float time = 0.0f;
		// Only y is animated; x and z keep the scale the card had when the flip began.
		Vector3 scale = rectTransform.localScale;
		
		// While the time is not past the time limit.
		while( time <= timeLimit ) {
			// Modify the time based on the time between frames.
			time += Time.deltaTime;
			
			// Get the percentage, between 0 and 1, that the time is.
			float value = time / timeLimit;

			// If twice the value is less than 1.
			if (value * 2.0f <= 1.0f) {
                // Lerp the scale's y value, from 1 to 0.
                scale.y = Mathf.Lerp(1.0f, 0.0f, value * 2.0f);
            }
			
			// If the value is more than half.
			if ( value >= 0.5f ) {
				// Set the sprite based on whether the card is shown or hidden.
				image.sprite = toFront ? frontSprite : backSprite;
            }

			// If twice the value is more than 1.
			if (value * 2.0f >= 1.0f) {
                // Lerp the scale's y value, from 0 to 1.
                scale.y = Mathf.Lerp(0.0f, 1.0f, value * 2.0f - 1.0f);
            }


            // Set the scale of the rect transform.
            rectTransform.localScale = scale;
			
			// Return null.
			yield return null;
		}
		
		// If the callback is not null.
		if ( callback != null ) {
			// Call the callback.
			callback( this );
		}
	}
	
	/// <summary>
	/// hidden is set before the fade starts, so Game stops accepting clicks on the card at once.
	/// The card is faded out, not destroyed, and keeps its place.
	/// </summary>
	internal void hide() {
		// Set the class to hidden.
		hidden = true;
		
		// Start the coroutine for the hiding.
		StartCoroutine( doHide() );
	}
	
	/// <summary>
	/// Alpha runs from 1 down to 0 over 0.5 s, whatever alpha the card started with.
	/// </summary>
	private IEnumerator doHide() {
		// Create two new floats, which will be the time limit and the current time.
		float timeLimit = 0.5f;
		float time = 0.0f;
		
		// Create a new color for the current color of the image.
		Color color = image.color;
		
		// While the time is not past the time limit.
		while( time <= timeLimit ) {
			// Modify the time based on the time between frames.
			time += Time.deltaTime;
			
			// Fade the alpha out as the time passes.
			color.a =  1.0f - time / timeLimit;
			
			// Set the color of the image.
			image.color = color;
			
			yield return null;
		}
	}
}
