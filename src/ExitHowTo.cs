/*
 * A close button for the how-to panel. Pressing it dims the sprite, and releasing it hides the
 * parent object.
 */
using UnityEngine;

public class ExitHowTo : MonoBehaviour {
	private bool wasClicked = false;
	public AudioClip clickSnd;
	void OnMouseDown()
	{
		wasClicked = true;
		GetComponent<SpriteRenderer>().color = new Color(1,1,1, 0.6f);
	}
	
	void OnMouseUp()
	{
		if (wasClicked) 
		{
			// A missing SoundAnAus key reads as 0, so the click plays only when the key is set to
			// 1.
			if(PlayerPrefs.GetInt("SoundAnAus") == 1)
			{
				AudioSource.PlayClipAtPoint(clickSnd, transform.position);
			}
			transform.parent.gameObject.SetActive(false);
			GetComponent<SpriteRenderer>().color = new Color(1,1,1,1);
		}
	}
	
	void OnMouseExit()
	{
		wasClicked = false;
		GetComponent<SpriteRenderer>().color = new Color(1,1,1,1);
	}
}
