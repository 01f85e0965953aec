/*
 * Implements a replay button. A press on the sprite sets a flag and dims it, and moving the
 * pointer off clears the flag. A release with the flag still set plays the optional click sound,
 * deletes the saved solved-words progress for the active category and difficulty, and reloads the
 * current scene. Start caches category and difficulty from PlayerPrefs once, so the OnMouseUp
 * branch uses the values stored when this scene loaded. Each progress key is "geschaffteWorte" +
 * category + Leicht/Normal/Schwer.
 */
using UnityEngine;
using UnityEngine.SceneManagement;//Für Szenenwechsel notwendig wegen neuer Unity-Version.

public class JaNochEinmal : MonoBehaviour
{
	//------------- Variablen -------------
	private bool wasClicked;//Wird auf true gesetzt, wenn der Button vorrübergehend angeklickt wurde.
	/// <summary>
	/// Assigned in the Inspector and played once per completed click at this object's position.
	/// </summary>
	public AudioClip clickSnd;
	/// <summary>
	/// Holds "einfach", "normal" or "schwer" for a key to be deleted; PlayerPrefs.GetString returns
	/// an empty string for a missing key, and then no difficulty branch matches and nothing is
	/// deleted.
	/// </summary>
	string _schwierigkeit;
	/// <summary>
	/// Compared by exact, case-sensitive string equality against the category names below, so an
	/// unknown or missing value only skips the deletion.
	/// </summary>
	string aktiveKat;
	//------------- Ende Variablen -------------


	//------------------- Funktionen -----------
	void Start()
	{
		// Start runs before any mouse event on this object, so later changes to these PlayerPrefs
		// values in the same scene are not seen here.
		_schwierigkeit = PlayerPrefs.GetString("Schwierigkeit");
		aktiveKat = PlayerPrefs.GetString("AktiveKategorie");
	}

	/// <summary>
	/// Unity calls this only when the object has a Collider or Collider2D under the pointer.
	/// </summary>
	void OnMouseDown()
	{
		//Wenn Button gedrückt, dann Button-Sprite minimal einfärben und für die spätere Prüfung merken
		wasClicked=true;
		// Alpha 0.6 is the pressed look. GetComponent is called on every event, so the object must
		// carry a SpriteRenderer or this throws.
		this.GetComponent<SpriteRenderer>().color = new Color (1,1,1,0.6f);
	}
	
	/// <summary>
	/// Unity sends OnMouseUp to the object that received OnMouseDown even if the release happens
	/// elsewhere, which is why the flag check follows.
	/// </summary>
	void OnMouseUp()
	{
		// The flag is false if the pointer left the sprite after the press, because OnMouseExit
		// cleared it; that case only releases without any action.
		if(wasClicked==true)//Wenn der Mouse up events auf dem Objekt gestartet wurde.
		{
			// GetInt returns 0 for a missing key, so the sound stays off until "SoundAnAus" has
			// been stored as 1.
			if(PlayerPrefs.GetInt("SoundAnAus")==1)//Sound, wenn es eingeschaltet ist
			{
				AudioSource.PlayClipAtPoint(clickSnd, transform.position,1);
			}

			// Restores full opacity before the progress is cleared and the scene is reloaded.
			this.GetComponent<SpriteRenderer>().color = new Color (1,1,1,1);//(RGB/255*Farbton) -> (1,1,1)

			//Den gerade geladenen Schwierigkeitsstand wieder löschen
			if(aktiveKat=="Berufe")
			{
				// The difficulty "einfach" maps to the key suffix "Leicht", while "normal" and
				// "schwer" map to "Normal" and "Schwer". For example, category "Berufe" with
				// "einfach" deletes "geschaffteWorteBerufeLeicht".
				if(_schwierigkeit=="einfach")
				{
					PlayerPrefs.DeleteKey("geschaffteWorteBerufeLeicht");
					// Save is called right after each DeleteKey so the removal is written to
					// storage before the scene reload.
					PlayerPrefs.Save();
				}
				else if(_schwierigkeit=="normal")
				{
					PlayerPrefs.DeleteKey("geschaffteWorteBerufeNormal");
					PlayerPrefs.Save();
				}
				else if(_schwierigkeit=="schwer")
				{
					PlayerPrefs.DeleteKey("geschaffteWorteBerufeSchwer");
					PlayerPrefs.Save();
				}
			}

			else if(aktiveKat=="Comics")
			{
				if(_schwierigkeit=="einfach")
				{
					PlayerPrefs.DeleteKey("geschaffteWorteComicsLeicht");
					PlayerPrefs.Save();
				}
				else if(_schwierigkeit=="normal")
				{
					PlayerPrefs.DeleteKey("geschaffteWorteComicsNormal");
					PlayerPrefs.Save();
				}
				else if(_schwierigkeit=="schwer")
				{
					PlayerPrefs.DeleteKey("geschaffteWorteComicsSchwer");
					PlayerPrefs.Save();
				}
			}

			else if(aktiveKat=="Computer")
			{
				if(_schwierigkeit=="einfach")
				{
					PlayerPrefs.DeleteKey("geschaffteWorteComputerLeicht");
					PlayerPrefs.Save();
				}
				else if(_schwierigkeit=="normal")
				{
					PlayerPrefs.DeleteKey("geschaffteWorteComputerNormal");
					PlayerPrefs.Save();
				}
				else if(_schwierigkeit=="schwer")
				{
					PlayerPrefs.DeleteKey("geschaffteWorteComputerSchwer");
					PlayerPrefs.Save();
				}
			}

			else if(aktiveKat=="DStaedte")
			{
				// "DStaedte" and "Staedte" are separate categories with separate keys, and exact
				// string matching keeps them apart.
				if(_schwierigkeit=="einfach")
				{
					PlayerPrefs.DeleteKey("geschaffteWorteDStaedteLeicht");
					PlayerPrefs.Save();
				}
				else if(_schwierigkeit=="normal")
				{
					PlayerPrefs.DeleteKey("geschaffteWorteDStaedteNormal");
					PlayerPrefs.Save();
				}
				else if(_schwierigkeit=="schwer")
				{
					PlayerPrefs.DeleteKey("geschaffteWorteDStaedteSchwer");
					PlayerPrefs.Save();
				}
			}

			else if(aktiveKat=="Film")
			{
				// Example: with category "Film" and difficulty "normal", only
				// "geschaffteWorteFilmNormal" is removed, and the Leicht and Schwer keys of Film
				// remain.
				if(_schwierigkeit=="einfach")
				{
					PlayerPrefs.DeleteKey("geschaffteWorteFilmLeicht");
					PlayerPrefs.Save();
				}
				else if(_schwierigkeit=="normal")
				{
					PlayerPrefs.DeleteKey("geschaffteWorteFilmNormal");
					PlayerPrefs.Save();
				}
				else if(_schwierigkeit=="schwer")
				{
					PlayerPrefs.DeleteKey("geschaffteWorteFilmSchwer");
					PlayerPrefs.Save();
				}
			}

			else if(aktiveKat=="Fussball")
			{
				if(_schwierigkeit=="einfach")
				{
					PlayerPrefs.DeleteKey("geschaffteWorteFussballLeicht");
					PlayerPrefs.Save();
				}
				else if(_schwierigkeit=="normal")
				{
					PlayerPrefs.DeleteKey("geschaffteWorteFussballNormal");
					PlayerPrefs.Save();
				}
				else if(_schwierigkeit=="schwer")
				{
					PlayerPrefs.DeleteKey("geschaffteWorteFussballSchwer");
					PlayerPrefs.Save();
				}
			}

			else if(aktiveKat=="Geschichte")
			{
				if(_schwierigkeit=="einfach")
				{
					PlayerPrefs.DeleteKey("geschaffteWorteGeschichteLeicht");
					PlayerPrefs.Save();
				}
				else if(_schwierigkeit=="normal")
				{
					PlayerPrefs.DeleteKey("geschaffteWorteGeschichteNormal");
					PlayerPrefs.Save();
				}
				else if(_schwierigkeit=="schwer")
				{
					PlayerPrefs.DeleteKey("geschaffteWorteGeschichteSchwer");
					PlayerPrefs.Save();
				}
			}

			else if(aktiveKat=="Koerper")
			{
				if(_schwierigkeit=="einfach")
				{
					PlayerPrefs.DeleteKey("geschaffteWorteKoerperLeicht");
					PlayerPrefs.Save();
				}
				else if(_schwierigkeit=="normal")
				{
					PlayerPrefs.DeleteKey("geschaffteWorteKoerperNormal");
					PlayerPrefs.Save();
				}
				else if(_schwierigkeit=="schwer")
				{
					PlayerPrefs.DeleteKey("geschaffteWorteKoerperSchwer");
					PlayerPrefs.Save();
				}
			}

			else if(aktiveKat=="Laender")
			{
				if(_schwierigkeit=="einfach")
				{
					PlayerPrefs.DeleteKey("geschaffteWorteLaenderLeicht");
					PlayerPrefs.Save();
				}
				else if(_schwierigkeit=="normal")
				{
					PlayerPrefs.DeleteKey("geschaffteWorteLaenderNormal");
					PlayerPrefs.Save();
				}
				else if(_schwierigkeit=="schwer")
				{
					PlayerPrefs.DeleteKey("geschaffteWorteLaenderSchwer");
					PlayerPrefs.Save();
				}
			}

			else if(aktiveKat=="Marken")
			{
				if(_schwierigkeit=="einfach")
				{
					PlayerPrefs.DeleteKey("geschaffteWorteMarkenLeicht");
					PlayerPrefs.Save();
				}
				else if(_schwierigkeit=="normal")
				{
					PlayerPrefs.DeleteKey("geschaffteWorteMarkenNormal");
					PlayerPrefs.Save();
				}
				else if(_schwierigkeit=="schwer")
				{
					PlayerPrefs.DeleteKey("geschaffteWorteMarkenSchwer");
					PlayerPrefs.Save();
				}
			}

			else if(aktiveKat=="Mode")
			{
				if(_schwierigkeit=="einfach")
				{
					PlayerPrefs.DeleteKey("geschaffteWorteModeLeicht");
					PlayerPrefs.Save();
				}
				else if(_schwierigkeit=="normal")
				{
					PlayerPrefs.DeleteKey("geschaffteWorteModeNormal");
					PlayerPrefs.Save();
				}
				else if(_schwierigkeit=="schwer")
				{
					PlayerPrefs.DeleteKey("geschaffteWorteModeSchwer");
					PlayerPrefs.Save();
				}
			}

			else if(aktiveKat=="Musiker")
			{
				if(_schwierigkeit=="einfach")
				{
					PlayerPrefs.DeleteKey("geschaffteWorteMusikerLeicht");
					PlayerPrefs.Save();
				}
				else if(_schwierigkeit=="normal")
				{
					PlayerPrefs.DeleteKey("geschaffteWorteMusikerNormal");
					PlayerPrefs.Save();
				}
				else if(_schwierigkeit=="schwer")
				{
					PlayerPrefs.DeleteKey("geschaffteWorteMusikerSchwer");
					PlayerPrefs.Save();
				}
			}

			else if(aktiveKat=="Nahrung")
			{
				if(_schwierigkeit=="einfach")
				{
					PlayerPrefs.DeleteKey("geschaffteWorteNahrungLeicht");
					PlayerPrefs.Save();
				}
				else if(_schwierigkeit=="normal")
				{
					PlayerPrefs.DeleteKey("geschaffteWorteNahrungNormal");
					PlayerPrefs.Save();
				}
				else if(_schwierigkeit=="schwer")
				{
					PlayerPrefs.DeleteKey("geschaffteWorteNahrungSchwer");
					PlayerPrefs.Save();
				}
			}

			else if(aktiveKat=="Namen")
			{
				if(_schwierigkeit=="einfach")
				{
					PlayerPrefs.DeleteKey("geschaffteWorteNamenLeicht");
					PlayerPrefs.Save();
				}
				else if(_schwierigkeit=="normal")
				{
					PlayerPrefs.DeleteKey("geschaffteWorteNamenNormal");
					PlayerPrefs.Save();
				}
				else if(_schwierigkeit=="schwer")
				{
					PlayerPrefs.DeleteKey("geschaffteWorteNamenSchwer");
					PlayerPrefs.Save();
				}
			}

			else if(aktiveKat=="Naturwissenschaften")
			{
				// The category string is "Naturwissenschaften", but its keys use the shortened
				// part "Naturw", so a new key for this category must follow that spelling.
				if(_schwierigkeit=="einfach")
				{
					// Deletes "geschaffteWorteNaturwLeicht" for this category, with the shortened
					// "Naturw" part.
					PlayerPrefs.DeleteKey("geschaffteWorteNaturwLeicht");
					PlayerPrefs.Save();
				}
				else if(_schwierigkeit=="normal")
				{
					PlayerPrefs.DeleteKey("geschaffteWorteNaturwNormal");
					PlayerPrefs.Save();
				}
				else if(_schwierigkeit=="schwer")
				{
					PlayerPrefs.DeleteKey("geschaffteWorteNaturwSchwer");
					PlayerPrefs.Save();
				}
			}

			else if(aktiveKat=="Pflanzen")
			{
				if(_schwierigkeit=="einfach")
				{
					PlayerPrefs.DeleteKey("geschaffteWortePflanzenLeicht");
					PlayerPrefs.Save();
				}
				else if(_schwierigkeit=="normal")
				{
					PlayerPrefs.DeleteKey("geschaffteWortePflanzenNormal");
					PlayerPrefs.Save();
				}
				else if(_schwierigkeit=="schwer")
				{
					PlayerPrefs.DeleteKey("geschaffteWortePflanzenSchwer");
					PlayerPrefs.Save();
				}
			}

			else if(aktiveKat=="Promis")
			{
				if(_schwierigkeit=="einfach")
				{
					PlayerPrefs.DeleteKey("geschaffteWortePromisLeicht");
					PlayerPrefs.Save();
				}
				else if(_schwierigkeit=="normal")
				{
					PlayerPrefs.DeleteKey("geschaffteWortePromisNormal");
					PlayerPrefs.Save();
				}
				else if(_schwierigkeit=="schwer")
				{
					PlayerPrefs.DeleteKey("geschaffteWortePromisSchwer");
					PlayerPrefs.Save();
				}
			}

			else if(aktiveKat=="Religion")
			{
				if(_schwierigkeit=="einfach")
				{
					PlayerPrefs.DeleteKey("geschaffteWorteReligionLeicht");
					PlayerPrefs.Save();
				}
				else if(_schwierigkeit=="normal")
				{
					PlayerPrefs.DeleteKey("geschaffteWorteReligionNormal");
					PlayerPrefs.Save();
				}
				else if(_schwierigkeit=="schwer")
				{
					PlayerPrefs.DeleteKey("geschaffteWorteReligionSchwer");
					PlayerPrefs.Save();
				}
			}

			else if(aktiveKat=="Sport")
			{
				if(_schwierigkeit=="einfach")
				{
					PlayerPrefs.DeleteKey("geschaffteWorteSportLeicht");
					PlayerPrefs.Save();
				}
				else if(_schwierigkeit=="normal")
				{
					PlayerPrefs.DeleteKey("geschaffteWorteSportNormal");
					PlayerPrefs.Save();
				}
				else if(_schwierigkeit=="schwer")
				{
					PlayerPrefs.DeleteKey("geschaffteWorteSportSchwer");
					PlayerPrefs.Save();
				}
			}
			
			else if(aktiveKat=="Staedte")
			{
				// Matches only the exact string "Staedte", never "DStaedte", whose branch comes
				// earlier.
				if(_schwierigkeit=="einfach")
				{
					PlayerPrefs.DeleteKey("geschaffteWorteStaedteLeicht");
					PlayerPrefs.Save();
				}
				else if(_schwierigkeit=="normal")
				{
					PlayerPrefs.DeleteKey("geschaffteWorteStaedteNormal");
					PlayerPrefs.Save();
				}
				else if(_schwierigkeit=="schwer")
				{
					PlayerPrefs.DeleteKey("geschaffteWorteStaedteSchwer");
					PlayerPrefs.Save();
				}
			}
			
			else if(aktiveKat=="Suessigkeiten")
			{
				if(_schwierigkeit=="einfach")
				{
					PlayerPrefs.DeleteKey("geschaffteWorteSuessigkeitenLeicht");
					PlayerPrefs.Save();
				}
				else if(_schwierigkeit=="normal")
				{
					PlayerPrefs.DeleteKey("geschaffteWorteSuessigkeitenNormal");
					PlayerPrefs.Save();
				}
				else if(_schwierigkeit=="schwer")
				{
					PlayerPrefs.DeleteKey("geschaffteWorteSuessigkeitenSchwer");
					PlayerPrefs.Save();
				}
			}

			else if(aktiveKat=="Tiere")
			{
				if(_schwierigkeit=="einfach")
				{
					PlayerPrefs.DeleteKey("geschaffteWorteTiereLeicht");
					PlayerPrefs.Save();
				}
				else if(_schwierigkeit=="normal")
				{
					PlayerPrefs.DeleteKey("geschaffteWorteTiereNormal");
					PlayerPrefs.Save();
				}
				else if(_schwierigkeit=="schwer")
				{
					PlayerPrefs.DeleteKey("geschaffteWorteTiereSchwer");
					PlayerPrefs.Save();
				}
			}

			// Runs for every completed click, whether or not a key matched. Reloading by build
			// index restarts the same scene, which runs Start on fresh objects again, so this
			// object's flag and cached strings begin anew.
			SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex);//Szene neu laden
		}
	}
	
	/// <summary>
	/// Unity calls this when the pointer leaves the collider, and it cancels a press that would
	/// otherwise trigger on release.
	/// </summary>
	void OnMouseExit()
	{
		//Wenn draufgedrückt und dann aber wieder der Mauszeiger vom Objekt runtergezogen wird, dann keine Aktion auslösen
		wasClicked=false;
		// Resets the dimmed sprite to full opacity whether or not a press was active.
		this.GetComponent<SpriteRenderer>().color = new Color (1,1,1,1);//(RGB/255*Farbton) -> (1,1,1)
	}

	//------------------- Ende Funktionen -----------
}
