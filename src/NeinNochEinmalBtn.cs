/*
 * Button that loads the Menu scene when a press on it is released without leaving it, with the
 * click sound when "SoundAnAus" is 1.
 */
using UnityEngine;

public class NeinNochEinmalBtn : MonoBehaviour {
	private bool wasClicked;
	public AudioClip clickSnd;
	void OnMouseDown()
	{
		wasClicked = true;
		GetComponent<SpriteRenderer>().color = new Color(1,1,1,0.6f);
	}
	void OnMouseUp()
	{
		if(wasClicked == true)
		{
			// GetInt returns 0 for a missing key, so sound stays off until the flag is saved as 1.
			if(PlayerPrefs.GetInt("SoundAnAus") == 1)
			{
				AudioSource.PlayClipAtPoint(clickSnd, transform.position);
			}
			GetComponent<SpriteRenderer>().color = new Color(1,1,1,1);
			UnityEngine.SceneManagement.SceneManager.LoadScene("Menu");
		}
	}
	void OnMouseExit()
	{
		wasClicked = false;
		GetComponent<SpriteRenderer>().color = new Color(1,1,1,1);
	}
}
