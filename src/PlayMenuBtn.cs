/*
 * A bobbing sprite button that, when a press on it is released, plays the click sound if
 * SoundAnAus is 1 and swaps the main menu for the first category view.
 */
using UnityEngine;

public class PlayMenuBtn : MonoBehaviour 
{
	private bool wasClicked;
	public AudioClip clickSnd;
	public MainMenuManager mmMngr;

	void Start()
	{
        // iTween moves the object linearly to y 2.4 and back, 1.5 seconds each way, and repeats.
        iTween.MoveTo(gameObject, iTween.Hash("easetype", "linear", "y", 2.4f,"looptype", "pingpong",  "time", 1.5f));
    }

	void OnMouseDown()
	{
		// The flag marks a press that began on this sprite, and alpha 0.6 shows it is held.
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
			mmMngr.SetMainMenu(false);
			mmMngr.SetChooseKat1(true);
		}
	}

	void OnMouseExit()
	{
		wasClicked = false;
		GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
	}
}
