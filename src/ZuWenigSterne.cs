/*
 * Object that removes itself when the mouse is released over it, or when DestroyMe is called.
 */
using UnityEngine;

public class ZuWenigSterne : MonoBehaviour {

	void DestroyMe() {
		Destroy (gameObject);
	}

	void OnMouseUp() {

		Destroy (gameObject);

	}


}
