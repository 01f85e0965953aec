/*
 * Button that moves from the first to the second category screen through mmMngr after a completed
 * press, playing the click sound if enabled.
 */
using UnityEngine;

public class NextKat1 : MonoBehaviour {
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
			mmMngr.SetChooseKat2(true);
			// Hiding Kat1 after showing Kat2 keeps actPos at 4, so Escape there leads back to the
			// first screen.
			mmMngr.SetChooseKat1(false);
		}
	}
	void OnMouseExit()
	{
		wasClicked = false;
		GetComponent<SpriteRenderer>().color = new Color(1,1,1,1);
	}
}
