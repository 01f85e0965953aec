/*
 * A sprite button that dims while pressed and, when a press on it is released, plays the click
 * sound if SoundAnAus is 1 and reloads the current scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class NextWordBtn : MonoBehaviour 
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
			// Loading the active scene's build index restarts that same scene.
			SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex);
		}
	}

	void OnMouseExit()
	{
		// Moving off the sprite cancels the press, so a later release does nothing.
		wasClicked = false;
		GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
	}
}
