/*
 * Keeps the SoundAnAus preference, the SoundAn and SoundAus icons and the music source asrc in
 * step. Start applies the stored value and each completed click toggles it. The other buttons read
 * the same key to decide whether to play their click sound.
 */
using UnityEngine;

public class SoundManager : MonoBehaviour 
{
	private bool wasClicked;
	public AudioClip clickSnd;
	public GameObject SoundAn;
	public GameObject SoundAus;
	public AudioSource asrc;

	void Start()
	{
		// With no stored key, the value becomes 1, so sound starts on for a first run.
		if(!PlayerPrefs.HasKey("SoundAnAus")) 
		{ 
			PlayerPrefs.SetInt("SoundAnAus", 1); 
			PlayerPrefs.Save();
		}

		if(PlayerPrefs.GetInt("SoundAnAus") == 1)
		{
			SoundAn.SetActive(true);
			SoundAus.SetActive(false);
			asrc.Play();
		}
		else
		{
			SoundAn.SetActive(false);
			SoundAus.SetActive(true);
		}
	}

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
				SoundAn.SetActive(false);
				SoundAus.SetActive(true);
				PlayerPrefs.SetInt("SoundAnAus", 0);
				PlayerPrefs.Save();
				asrc.Stop();
			}
			else
			{
				// The click sound plays only when switching on, since sound is still off before
				// this branch.
				AudioSource.PlayClipAtPoint(clickSnd, transform.position);
				SoundAn.SetActive(true);
				SoundAus.SetActive(false);
				PlayerPrefs.SetInt("SoundAnAus", 1);
				PlayerPrefs.Save();
				asrc.Play();
			}
			GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
		}
	}

	void OnMouseExit()
	{
		wasClicked = false;
		GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
	}
}
