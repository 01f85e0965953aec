/*
 * A sprite button that, when a press on it is released, plays the click sound if SoundAnAus is 1
 * and swaps the main menu for the shop through mmMngr.
 */
using UnityEngine;

public class ShopBtn : MonoBehaviour 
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
			mmMngr.SetMainMenu(false);
			mmMngr.SetShop(true);
		}
	}

	void OnMouseExit()
	{
		wasClicked = false;
		GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
	}
}
