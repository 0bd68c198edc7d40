/*
 * Adds up seconds alive and destroys the GameObject once they exceed lifetimeLimit, which by
 * default is never.
 */
using UnityEngine;

public class AutoDelete : MonoBehaviour {

	public float lifetime;
	public float lifetimeLimit = float.PositiveInfinity;

	private void Update() {
		lifetime += Time.deltaTime;

		if ( lifetime > lifetimeLimit ) {
			Destroy( gameObject );
		}
	}
}
