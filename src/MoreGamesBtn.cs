/*
 * Sprite button that dims while held. On a release that was not cancelled by leaving it, it plays
 * the click sound if enabled and swaps the main menu for the more-games panel.
 */
using UnityEngine;

public class MoreGamesBtn : MonoBehaviour {
	private bool wasClicked;
	public AudioClip clickSnd;
	public MainMenuManager mmMngr;
	void OnMouseDown()
	{
		wasClicked = true;
		GetComponent<SpriteRenderer>().color = new Color(1,1,1,0.6f);
	}
	void OnMouseUp()
	{
		if(wasClicked == true)
		{
			if(PlayerPrefs.GetInt("SoundAnAus") == 1)
			{
				AudioSource.PlayClipAtPoint(clickSnd, transform.position);
			}
			GetComponent<SpriteRenderer>().color = new Color(1,1,1,1);
			// Only the true call records an index, so actPos ends at 1.
			mmMngr.SetMainMenu(false);
			mmMngr.SetMoreGames(true);
		}
	}
	void OnMouseExit()
	{
		wasClicked = false;
		GetComponent<SpriteRenderer>().color = new Color(1,1,1,1);
	}
}
