using UnityEngine;

/// <summary>
/// Shows the help panel when a press that started on this sprite is also released on it. Any other
/// button flow ends without opening anything.
/// </summary>
public class HowtoBtn : MonoBehaviour
{
	private bool wasClicked;//Wird auf true gesetzt, wenn der Button vorrübergehend angeklickt wurde.

	//------------- Variablen -------------
	public AudioClip clickSnd;
	public GameObject HowToGo;
	//------------- Ende Variablen -------------


	//------------------- Funktionen -----------
	void OnMouseDown()
	{
		//Wenn Button gedrückt, dann Button-Sprite minimal einfärben und für die spätere Prüfung merken
		wasClicked=true;
		this.GetComponent<SpriteRenderer>().color = new Color (1,1,1,0.6f);
	}
	
	void OnMouseUp()
	{
		// wasClicked is only true if OnMouseDown ran here and OnMouseExit has not cleared it
		// since, so a drag off the button and back does not open the panel.
		if(wasClicked==true)//Wenn der Mouse up events auf dem Objekt gestartet wurde.
		{
			if(PlayerPrefs.GetInt("SoundAnAus")==1)//Sound, wenn es eingeschaltet ist
			{
				AudioSource.PlayClipAtPoint(clickSnd, transform.position,1);
			}
			
			// The panel object is only activated here. Nothing in this class hides it again.
			HowToGo.SetActive(true);

			this.GetComponent<SpriteRenderer>().color = new Color (1,1,1,1);//(RGB/255*Farbton) -> (1,1,1)
		}
	}
	
	/// <summary>
	/// Cancels a pending press and restores full opacity whenever the pointer leaves the sprite.
	/// </summary>
	void OnMouseExit()
	{
		//Wenn draufgedrückt und dann aber wieder der Mauszeiger vom Objekt runtergezogen wird, dann keine Aktion auslösen

		wasClicked=false;
		this.GetComponent<SpriteRenderer>().color = new Color (1,1,1,1);//(RGB/255*Farbton) -> (1,1,1)
	}

	//------------------- Ende Funktionen -----------
}
