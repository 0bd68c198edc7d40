using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class Grid : MonoBehaviour {
	// The width and height of the grid, by cards.
	public int width = 4;
	public int height = 4;
	
	// The card prefab, which will be replicated for each card in the grid.
	public Card cardPrefab;
	
	// The canvas in which the cards will be in.
	public Canvas canvas;
	
	// Get all of the card sprites.
	public Cards cards;
	
	// The rect transform component, which will be used to determine the sizing of the card and the gap space.
	private RectTransform rectTransform;
	
	// The list of type ids which will be used to determine cards to use.
	private List<int> types;
	
	// The list of cards that are currently alive.
	private List<Card> cardList;
	
	private void Awake() {
		// Set the rect transform to be the class's component.
		rectTransform = GetComponent<RectTransform>();

		// Create the list of cards that are currently alive.
		cardList = new List<Card>();
		
		// Create the list of ids to use.
		types = new List<int>();
	}

	/// <summary>
	/// Each card takes the next id from types, so width × height must not exceed twice the sprite
	/// count. The default 4×4 grid needs 8 sprites.
	/// </summary>
	internal void fill() {
		// Fill the type ids.
		fillIdList();
		
		// Clear the card list.
		cardList.Clear();

        // Set the spacings to be 20%.
        float spaces = 20 * 0.01f;

        // Create the width and heights of the grid.
        float gridWidth = (width * cardPrefab.width) + (width - 1) * spaces;
        // For example, 4 cards of width 1 with 0.2 gaps give 4 + 3 × 0.2 = 4.6, so x starts 2.3
        // left of the grid's centre.
        float gridHeight = (height * cardPrefab.height) + (height - 1) * spaces;


        // Create the x and y position of the grid.
        float x = - gridWidth * 0.5f;
		float y = - gridHeight * 0.5f;
		
		// For the width.
		for ( int i = 0; i < width; i++ ) {
			// For the height.
			for ( int j = 0; j < height; j++ ) {
				// Create an instance of the card prefab.
				var instance = GameObject.Instantiate<Card>( cardPrefab );
				
				// Set the instance's id.
				instance.id = types[i*height + j];

                // Set the instance's front sprite.
                instance.frontSprite = cards.cardSprites[instance.id ];

                // Set the instance's parent.
                instance.parent = gameObject.transform;
				
				// Create the new x and y positions, based on the indexes for the width and height, including the spaces.
				float cardX = x + cardPrefab.width * 0.5f + ( cardPrefab.width + spaces ) * i;
				// With that example, column i is centred at x + 0.5 + 1.2i: 0.5, 1.7, 2.9 and 4.1
				// from the left edge, which ends at 4.6.
				float cardY = y + cardPrefab.height * 0.5f + ( cardPrefab.height + spaces ) * j;
				
				// Set the instance's position.
				instance.position = new Vector2( cardX, cardY );
				
				// Add the instance to the card list.
				cardList.Add( instance );
			}
		}
	}
	
	/// <summary>
	/// Adds each id twice, then draws them out at random without replacement. The result is a
	/// shuffled list in which every id appears exactly twice, and it is empty when there are no
	/// sprites.
	/// </summary>
	private void fillIdList() {
		int totalIds = cards.cardSprites.Length ;
		
		// Create the list to be used for the ids.
		List<int> ids = new List<int>();
		
		// For the total of ids, include them twice.
		for( int i = 0; i < totalIds; i++ ) {
			ids.Add( i );
			ids.Add( i );
		}
		
		// Clear the types collection.
		types.Clear();
	
	
		// While there are more than 0 ids in the list.
		while( ids.Count > 0 ) {
			// Get a random index from the ids list.
			int rndIndex = Random.Range( 0, ids.Count );
			
			// Get the id based on the random index.
			int id = ids[ rndIndex ];
			
			// Add the id to the types collection.
			types.Add( id );
			
			// Remove the id from the ids list.
			ids.RemoveAt( rndIndex );
		}
	}

	/// <summary>
	/// Walks backwards so RemoveAt never shifts a card that has not been visited yet.
	/// </summary>
	internal void clear() {
		// For the amount of cards currently alive.
		for( int i = cardList.Count - 1; i >= 0; i-- ) {
			// Get the card that is at the current index.
			Card card = cardList[ i ];
			
			// Remove the card from the card list.
			cardList.RemoveAt( i );
			
			// Destroy the instance.
			Destroy( card.gameObject );
		}	
	}
}
