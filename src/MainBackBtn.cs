/*
 * Sprite button that dims while pressed, plays the click sound if enabled and loads the Menu scene
 * on release; moving off the button cancels the press.
 */
using UnityEngine;

public class MainBackBtn : MonoBehaviour {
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
			if(PlayerPrefs.GetInt("SoundAnAus") == 1)
			{
				AudioSource.PlayClipAtPoint(clickSnd, transform.position);
			}
			GetComponent<SpriteRenderer>().color = new Color(1,1,1,1);
			UnityEngine.SceneManagement.SceneManager.LoadScene("Menu");
		}
	}
	/// <summary>
	/// Unity sends OnMouseUp even when the release happens off the collider, so clearing the flag
	/// here is what cancels a dragged-off press.
	/// </summary>
	void OnMouseExit()
	{
		wasClicked = false;
		GetComponent<SpriteRenderer>().color = new Color(1,1,1,1);
	}
}
