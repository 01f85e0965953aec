/*
 * A back button that, when a press on it is released, plays the click sound if SoundAnAus is 1 and
 * swaps the second category view for the first through mmMngr.
 */
using UnityEngine;

public class PrevKat2 : MonoBehaviour 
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
			mmMngr.SetChooseKat2(false);
			mmMngr.SetChooseKat1(true);
		}
	}

	void OnMouseExit()
	{
		// Dragging off the sprite clears the press and restores full opacity.
		wasClicked = false;
		GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
	}
}
