/*
 * Quit button sprite: pressing dims it to 60% alpha. Releasing it plays the click sound when
 * SoundAnAus is 1 and closes the app. Moving the pointer off restores full alpha and cancels the
 * press.
 */
using UnityEngine;

public class YesQuit : MonoBehaviour {

	private bool wasClicked = false;
	public AudioClip clickSnd;

	void OnMouseDown()
	{
		wasClicked = true;
		GetComponent<SpriteRenderer> ().color = new Color (1.0f, 1.0f, 1.0f, 0.6f);
	}

	void OnMouseUp()
	{
		if (wasClicked == true) {

			if (PlayerPrefs.GetInt ("SoundAnAus") == 1) {
				AudioSource.PlayClipAtPoint (clickSnd, gameObject.transform.position);
			}

			GetComponent<SpriteRenderer> ().color = new Color (1.0f, 1.0f, 1.0f, 1.0f);
			Application.Quit ();



		}
	}

	void OnMouseExit() 
	{
		wasClicked = false;
		GetComponent<SpriteRenderer> ().color = new Color (1.0f, 1.0f, 1.0f, 1.0f);
	}


}
