/*
 * A sprite button that, when a press on it is released, plays the click sound if SoundAnAus is 1
 * and tells mmMngr to show the main menu and hide the quit view.
 */
using UnityEngine;

public class NoQuit : MonoBehaviour 
{
	private bool wasClicked;
	public AudioClip clickSnd;
	public MainMenuManager mmMngr;

	void OnMouseDown()
	{
		wasClicked = true;
		GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0.6f);
	}

	void OnMouseUp()
	{
		if(wasClicked)
		{
			if(PlayerPrefs.GetInt("SoundAnAus") == 1)
			{
				AudioSource.PlayClipAtPoint(clickSnd, transform.position);
			}
			GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
			mmMngr.SetMainMenu(true); 
			mmMngr.SetQuitGO(false);
		}
	}

	void OnMouseExit()
	{
		// Leaving the sprite cancels the pending press.
		wasClicked = false;
		GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
	}
}
