/*
 * A sprite button that, when a press on it is released, plays the click sound if SoundAnAus is 1,
 * opens the store page and stores HatBewertet as Ja.
 */
using UnityEngine;

public class RateBtn : MonoBehaviour 
{
	private bool wasClicked;
	public AudioClip clickSnd;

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
			Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.wordgame");
			PlayerPrefs.SetString("HatBewertet", "Ja");
			// Save writes the flag to disk now rather than when the application quits.
			PlayerPrefs.Save();
		}
	}

	void OnMouseExit()
	{
		wasClicked = false;
		GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
	}
}
