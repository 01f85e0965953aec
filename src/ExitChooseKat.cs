/*
 * A close button for the category and difficulty screens. Pressing it dims the sprite, and
 * releasing it shows the main menu through mmMngr and hides every choose screen.
 */
using UnityEngine;

public class ExitChooseKat : MonoBehaviour {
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
			GetComponent<SpriteRenderer>().color = new Color(1,1,1,1);
			mmMngr.SetMainMenu(true);
			mmMngr.SetChooseKat1(false);
			mmMngr.SetChooseKat2(false);
			mmMngr.SetChooseKat3(false);
			mmMngr.SetChooseSchwierigkeit(false);
		}
	}
	
	void OnMouseExit()
	{
		// Moving the pointer off the button cancels the press, so a release elsewhere does
		// nothing.
		wasClicked = false;
		GetComponent<SpriteRenderer>().color = new Color(1,1,1,1);
	}
}
