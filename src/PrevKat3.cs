/*
 * A back button that, when a press on it is released, plays the click sound if SoundAnAus is 1 and
 * swaps the third category view for the second through mmMngr.
 */
using UnityEngine;

public class PrevKat3 : MonoBehaviour 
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
			mmMngr.SetChooseKat3(false);
			mmMngr.SetChooseKat2(true);
		}
	}

	void OnMouseExit()
	{
		// Leaving the sprite clears the press and restores full opacity.
		wasClicked = false;
		GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
	}
}
