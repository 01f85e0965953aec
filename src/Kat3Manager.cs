/*
 * When enabled, this shows the saved star total, hides locked icons from 6000 stars upward, and
 * animates progress bars for six categories. Stars come from the PlayerPrefs key "Sterne". The
 * word lists and solved fractions come from _woerterMngr after it is asked to refresh. Each
 * category adds up rounded solved words over three difficulty lists, divides by their total length
 * and caps the result at 1. That result drives a bar scale and a percent label located by object
 * name. All six bars share a 0.4 s delay, so they animate together.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Kat3Manager : MonoBehaviour {
	public WoerterMngrScript _woerterMngr;
	public Text StarsTxt;
	private int _anzahlSterne;
	/// <summary>
	/// Needs at least six entries, hidden in 500-star steps from 6000 (index 0) to 8500 (index 5).
	/// </summary>
	public GameObject[] lockedIcons;
	/// <summary>
	/// Runs on every activation, so the stars, icons and bars are reread and the tweens restart
	/// each time.
	/// </summary>
	void OnEnable()
	{
		// A missing "Sterne" key leaves the count at 0, so the label shows 0 and no icon is
		// hidden.
		if(PlayerPrefs.HasKey("Sterne")) //Wenn das Spiel schonmal gespielt wurde...
		{
			_anzahlSterne = PlayerPrefs.GetInt("Sterne"); //...Lade die aktuelle Anzahl an Sternen...
		}
		StarsTxt.text = "" + _anzahlSterne; //...und schreibe diese in den Text

		// Each test is separate and only hides icons. With 7200 stars, indices 0 to 2 are hidden
		// and the rest stay as they are.
		if(_anzahlSterne >= 6000) //Wenn der Spieler 6 000 Sterne oder mehr hat...
		{
			lockedIcons[0].SetActive(false);
		}
		if(_anzahlSterne >= 6500) //Wenn der Spieler 6 500 Sterne oder mehr hat...
		{
			lockedIcons[1].SetActive(false);
		}
		if(_anzahlSterne >= 7000) //Wenn der Spieler 7 000 Sterne oder mehr hat...
		{
			lockedIcons[2].SetActive(false);
		}
		if(_anzahlSterne >= 7500) //Wenn der Spieler 7 500 Sterne oder mehr hat...
		{
			lockedIcons[3].SetActive(false);
		}
		if(_anzahlSterne >= 8000) //Wenn der Spieler 8 000 Sterne oder mehr hat...
		{
			lockedIcons[4].SetActive(false);
		}
		if(_anzahlSterne >= 8500) //Wenn der Spieler 8 500 Sterne oder mehr hat...
		{
			lockedIcons[5].SetActive(false);
		}

		// Called before the first geschafftProzent read, so the blocks below see the state it
		// leaves behind.
		_woerterMngr.SetUebrigeWorteKat(); //Gehe auf die Prozentwerte jeder Subkategorie

		//Berechne Promisprozente:
		int geloesteWoerterPromis = 0; //Speichern der Wörter in Schwierigkeitsstufe leicht
		// Mathf.RoundToInt rounds halves to even, so 5 words at 0.5 count as 2 and 7 words at 0.5
		// count as 4.
		geloesteWoerterPromis = Mathf.RoundToInt (_woerterMngr.promisLeicht.Length * _woerterMngr.geschafftProzentpromisLeicht);
		geloesteWoerterPromis += Mathf.RoundToInt (_woerterMngr.promisNormal.Length * _woerterMngr.geschafftProzentpromisNormal);
		geloesteWoerterPromis += Mathf.RoundToInt (_woerterMngr.promisSchwer.Length * _woerterMngr.geschafftProzentpromisSchwer);
		int woerterGesamtPromis = 0; 
		woerterGesamtPromis = _woerterMngr.promisLeicht.Length;
		woerterGesamtPromis += _woerterMngr.promisNormal.Length;
		woerterGesamtPromis += _woerterMngr.promisSchwer.Length;
		// Example: 12 easy at 0.75, 8 normal at 0.5 and 5 hard at 0 give 9 + 4 + 0 = 13 of 25.
		// That is a ratio of 0.52, a bar x of 0.624 and a label of "52 %".
		float berProzentPromis = (float)geloesteWoerterPromis / (float)woerterGesamtPromis;
		// Keeps a ratio above 1 from stretching the bar beyond 1.2 or the text past 100 %. Empty
		// lists give 0/0, which is NaN in float, and NaN passes this test unchanged.
		if(berProzentPromis > 1)
		{
			berProzentPromis = 1;
		}
		// 100 % maps to x = 1.2. The tween is linear, lasts 0.4 s and starts after 0.4 s. The bar
		// object must be active, since GameObject.Find skips inactive ones.
		iTween.ScaleTo(GameObject.Find("PromisBalkenInner"), iTween.Hash("easetype", "linear", "x", berProzentPromis*1.2f, "time", 0.4f, "delay",0.4f));
		GameObject.Find("ProzentPromisTxt").GetComponent<Text> ().text = (berProzentPromis*100).ToString("0")+ " %";

		//Berechne Religionprozente:
		int geloesteWoerterReligion = 0; //Speichern der Wörter in Schwierigkeitsstufe leicht
		geloesteWoerterReligion = Mathf.RoundToInt (_woerterMngr.religionLeicht.Length * _woerterMngr.geschafftProzentreligionLeicht);
		geloesteWoerterReligion += Mathf.RoundToInt (_woerterMngr.religionNormal.Length * _woerterMngr.geschafftProzentreligionNormal);
		geloesteWoerterReligion += Mathf.RoundToInt (_woerterMngr.religionSchwer.Length * _woerterMngr.geschafftProzentreligionSchwer);
		int woerterGesamtReligion = 0; 
		woerterGesamtReligion = _woerterMngr.religionLeicht.Length;
		woerterGesamtReligion += _woerterMngr.religionNormal.Length;
		woerterGesamtReligion += _woerterMngr.religionSchwer.Length;
		float berProzentReligion = (float)geloesteWoerterReligion / (float)woerterGesamtReligion;
		if(berProzentReligion > 1)
		{
			berProzentReligion = 1;
		}
		iTween.ScaleTo(GameObject.Find("ReligionBalkenInner"), iTween.Hash("easetype", "linear", "x", berProzentReligion*1.2f, "time", 0.4f, "delay",0.4f));
		GameObject.Find("ProzentReligionTxt").GetComponent<Text> ().text = (berProzentReligion*100).ToString("0")+ " %";

		//Berechne Sportprozente:
		int geloesteWoerterSport = 0; //Speichern der Wörter in Schwierigkeitsstufe leicht
		geloesteWoerterSport = Mathf.RoundToInt (_woerterMngr.sportLeicht.Length * _woerterMngr.geschafftProzentsportLeicht);
		geloesteWoerterSport += Mathf.RoundToInt (_woerterMngr.sportNormal.Length * _woerterMngr.geschafftProzentsportNormal);
		geloesteWoerterSport += Mathf.RoundToInt (_woerterMngr.sportSchwer.Length * _woerterMngr.geschafftProzentsportSchwer);
		int woerterGesamtSport = 0; 
		woerterGesamtSport = _woerterMngr.sportLeicht.Length;
		woerterGesamtSport += _woerterMngr.sportNormal.Length;
		woerterGesamtSport += _woerterMngr.sportSchwer.Length;
		float berProzentSport = (float)geloesteWoerterSport / (float)woerterGesamtSport;
		if(berProzentSport > 1)
		{
			berProzentSport = 1;
		}
		iTween.ScaleTo(GameObject.Find("SportBalkenInner"), iTween.Hash("easetype", "linear", "x", berProzentSport*1.2f, "time", 0.4f, "delay",0.4f));
		GameObject.Find("ProzentSportTxt").GetComponent<Text> ().text = (berProzentSport*100).ToString("0")+ " %";

		//Berechne Süßigkeitenprozente:
		int geloesteWoerterSuessigkeiten = 0; //Speichern der Wörter in Schwierigkeitsstufe leicht
		// Uses the suessigkeiten arrays and fractions. The bar and label names must match the
		// scene exactly for the Find calls to succeed.
		geloesteWoerterSuessigkeiten = Mathf.RoundToInt (_woerterMngr.suessigkeitenLeicht.Length * _woerterMngr.geschafftProzentsuessigkeitenLeicht);
		geloesteWoerterSuessigkeiten += Mathf.RoundToInt (_woerterMngr.suessigkeitenNormal.Length * _woerterMngr.geschafftProzentsuessigkeitenNormal);
		geloesteWoerterSuessigkeiten += Mathf.RoundToInt (_woerterMngr.suessigkeitenSchwer.Length * _woerterMngr.geschafftProzentsuessigkeitenSchwer);
		int woerterGesamtSuessigkeiten = 0; 
		woerterGesamtSuessigkeiten = _woerterMngr.suessigkeitenLeicht.Length;
		woerterGesamtSuessigkeiten += _woerterMngr.suessigkeitenNormal.Length;
		woerterGesamtSuessigkeiten += _woerterMngr.suessigkeitenSchwer.Length;
		float berProzentSuessigkeiten = (float)geloesteWoerterSuessigkeiten / (float)woerterGesamtSuessigkeiten;
		if(berProzentSuessigkeiten > 1)
		{
			berProzentSuessigkeiten = 1;
		}
		iTween.ScaleTo(GameObject.Find("SuessigkeitenBalkenInner"), iTween.Hash("easetype", "linear", "x", berProzentSuessigkeiten*1.2f, "time", 0.4f, "delay",0.4f));
		GameObject.Find("ProzentSuessigkeitenTxt").GetComponent<Text> ().text = (berProzentSuessigkeiten*100).ToString("0")+ " %";

		//Berechne Tiereprozente:
		int geloesteWoerterTiere = 0; //Speichern der Wörter in Schwierigkeitsstufe leicht
		geloesteWoerterTiere = Mathf.RoundToInt (_woerterMngr.tiereLeicht.Length * _woerterMngr.geschafftProzenttiereLeicht);
		geloesteWoerterTiere += Mathf.RoundToInt (_woerterMngr.tiereNormal.Length * _woerterMngr.geschafftProzenttiereNormal);
		geloesteWoerterTiere += Mathf.RoundToInt (_woerterMngr.tiereSchwer.Length * _woerterMngr.geschafftProzenttiereSchwer);
		int woerterGesamtTiere = 0; 
		woerterGesamtTiere = _woerterMngr.tiereLeicht.Length;
		woerterGesamtTiere += _woerterMngr.tiereNormal.Length;
		woerterGesamtTiere += _woerterMngr.tiereSchwer.Length;
		float berProzentTiere = (float)geloesteWoerterTiere / (float)woerterGesamtTiere;
		if(berProzentTiere > 1)
		{
			berProzentTiere = 1;
		}
		iTween.ScaleTo(GameObject.Find("TiereBalkenInner"), iTween.Hash("easetype", "linear", "x", berProzentTiere*1.2f, "time", 0.4f, "delay",0.4f));
		GameObject.Find("ProzentTiereTxt").GetComponent<Text> ().text = (berProzentTiere*100).ToString("0")+ " %";

		//Berechne Städteprozente:
		int geloesteWoerterStaedte = 0; //Speichern der Wörter in Schwierigkeitsstufe leicht
		geloesteWoerterStaedte = Mathf.RoundToInt (_woerterMngr.staedteLeicht.Length * _woerterMngr.geschafftProzentstaedteLeicht);
		geloesteWoerterStaedte += Mathf.RoundToInt (_woerterMngr.staedteNormal.Length * _woerterMngr.geschafftProzentstaedteNormal);
		geloesteWoerterStaedte += Mathf.RoundToInt (_woerterMngr.staedteSchwer.Length * _woerterMngr.geschafftProzentstaedteSchwer);
		int woerterGesamtStaedte = 0; 
		woerterGesamtStaedte = _woerterMngr.staedteLeicht.Length;
		woerterGesamtStaedte += _woerterMngr.staedteNormal.Length;
		woerterGesamtStaedte += _woerterMngr.staedteSchwer.Length;
		float berProzentStaedte = (float)geloesteWoerterStaedte / (float)woerterGesamtStaedte;
		if(berProzentStaedte > 1)
		{
			berProzentStaedte = 1;
		}
		// Last of six blocks. Each block keeps its own locals, so blocks can be reordered without
		// affecting one another.
		iTween.ScaleTo(GameObject.Find("StaedteBalkenInner"), iTween.Hash("easetype", "linear", "x", berProzentStaedte*1.2f, "time", 0.4f, "delay",0.4f));
		GameObject.Find("ProzentStaedteTxt").GetComponent<Text> ().text = (berProzentStaedte*100).ToString("0")+ " %";
	}
}
