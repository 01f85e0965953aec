/*
 * Removes this enemy's game object from the scene when DestroyMe is called.
 */
using UnityEngine;

public class EnemyChar : MonoBehaviour {

	void DestroyMe () {
		Destroy (gameObject);
	}
}
