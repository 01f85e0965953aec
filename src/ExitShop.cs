/*
 * A close button for the shop. Pressing it dims the sprite, and releasing it shows the main menu
 * through mmMngr and hides the shop.
 */
using UnityEngine;

public class ExitShop : MonoBehaviour {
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
		// wasClicked is true only if the press began on this button and the pointer never left it,
		// because OnMouseExit clears the flag.
		if (wasClicked) 
		{
			if(PlayerPrefs.GetInt("SoundAnAus") == 1)
			{
				AudioSource.PlayClipAtPoint(clickSnd, transform.position);
			}
			GetComponent<SpriteRenderer>().color = new Color(1,1,1,1);
			mmMngr.SetMainMenu(true);
			mmMngr.SetShop(false);
		}
	}
	
	void OnMouseExit()
	{
		wasClicked = false;
		GetComponent<SpriteRenderer>().color = new Color(1,1,1,1);
	}
}
