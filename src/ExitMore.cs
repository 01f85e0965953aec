/*
 * A close button for the more-games screen. Pressing it sets the sprite to 60 percent opacity, and
 * releasing it returns to the main menu through mmMngr.
 */
using UnityEngine;

public class ExitMore : MonoBehaviour 
{
	private bool wasClicked = false;
	public AudioClip clickSnd;
	public MainMenuManager mmMngr;
	
	void OnMouseDown()
	{
		wasClicked = true;
		GetComponent<SpriteRenderer>().color = new Color(1,1,1, 0.6f);
	}
	
	void OnMouseUp()
	{
		if (wasClicked) 
		{
			if(PlayerPrefs.GetInt("SoundAnAus") == 1)
			{
				AudioSource.PlayClipAtPoint(clickSnd, transform.position);
			}
			// Full opacity is restored here so the button is not left dimmed after the screen
			// switch.
			GetComponent<SpriteRenderer>().color = new Color(1,1,1,1);
			mmMngr.SetMainMenu(true);
			mmMngr.SetMoreGames(false);
		}
	}
	
	void OnMouseExit()
	{
		wasClicked = false;
		GetComponent<SpriteRenderer>().color = new Color(1,1,1,1);
	}
}
