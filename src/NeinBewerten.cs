/*
 * Button that, after a press and release on it, plays the click sound when the stored sound flag
 * is 1 and then hides its parent object.
 */
using UnityEngine;
using UnityEngine.UI;

//In diesem Script wird eingestellt, was nach dem Bewerten erscheint
public class NeinBewerten : MonoBehaviour {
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
			// Deactivates the whole parent, this button included, so the panel stays hidden until
			// something activates it again.
			transform.parent.gameObject.SetActive(false);
		}
	}
	void OnMouseExit()
	{
		wasClicked = false;
		GetComponent<SpriteRenderer>().color = new Color(1,1,1,1);
	}
}
