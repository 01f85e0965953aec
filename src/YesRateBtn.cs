/*
 * Rating button with the same press and cancel handling as the quit button. On release it opens
 * the store page, stores "HatBewertet" in PlayerPrefs and hides its parent.
 */
using UnityEngine;

public class YesRateBtn : MonoBehaviour {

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
			Application.OpenURL ("https://play.google.com/store/apps/details?id=YOUR_APP_ID");
			PlayerPrefs.SetString ("HatBewertet", "Ja");
			PlayerPrefs.Save ();
			// Deactivating the parent hides the parent object and, with it, this button.
			transform.parent.gameObject.SetActive (false);
			


		}
	}

	void OnMouseExit() 
	{
		wasClicked = false;
		GetComponent<SpriteRenderer> ().color = new Color (1.0f, 1.0f, 1.0f, 1.0f);
	}


}
