/*
 * Button that moves from the second to the third category screen through mmMngr once a press is
 * released without leaving it, with an optional click sound.
 */
using UnityEngine;

public class NextKat2 : MonoBehaviour {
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
			// Shows screen 3 and sets actPos to 5.
			mmMngr.SetChooseKat3(true);
			// The false call records nothing, so actPos stays 5 and Escape returns to the second
			// screen.
			mmMngr.SetChooseKat2(false);
		}
	}
	void OnMouseExit()
	{
		wasClicked = false;
		GetComponent<SpriteRenderer>().color = new Color(1,1,1,1);
	}
}
