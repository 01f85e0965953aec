/*
 * When enabled, this shows the saved star total, unlocks category icons by star thresholds, and
 * animates a progress bar and a percent label for each of seven categories. The star count comes
 * from PlayerPrefs. The word lists and solved fractions per difficulty level come from
 * _woerterMngr, which is asked to refresh first. Each category block adds up the rounded solved
 * words of its easy, normal and hard lists, divides by the total list length and caps the result
 * at 1. That result drives an iTween scale and a text field, both found by object name. Every
 * block repeats the same steps; only the lists, object names and delay differ.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Kat2Manager : MonoBehaviour {
	/// <summary>
	/// Source of the word arrays and geschafftProzent fractions read in OnEnable; it must be
	/// assigned in the Inspector.
	/// </summary>
	public WoerterMngrScript _woerterMngr;
	public Text StarsTxt;
	/// <summary>
	/// Stays 0 when no "Sterne" key is saved, so a fresh install shows 0 and hides no icon.
	/// </summary>
	private int _anzahlSterne;
	/// <summary>
	/// Needs at least seven entries, because index 6 is reached at 8500 stars.
	/// </summary>
	public GameObject[] lockedIcons;
	/// <summary>
	/// Runs each time the object becomes active, so the stars, icons and bars are recomputed and
	/// the tweens restart on every showing.
	/// </summary>
	void OnEnable()
	{
		if(PlayerPrefs.HasKey("Sterne")) //Wenn das Spiel schonmal gespielt wurde...
		{
			_anzahlSterne = PlayerPrefs.GetInt("Sterne"); //...Lade die aktuelle Anzahl an Sternen...
		}
		StarsTxt.text = "" + _anzahlSterne; //...und schreibe diese in den Text

		// Each threshold is tested separately and only ever hides icons. With 6200 stars, indices
		// 0 to 2 are hidden and 3 to 6 keep whatever state they already had.
		if(_anzahlSterne >= 5000) //Wenn der Spieler 5 000 Sterne oder mehr hat...
		{
			lockedIcons[0].SetActive(false);
		}
		if(_anzahlSterne >= 5500) //Wenn der Spieler 5 500 Sterne oder mehr hat...
		{
			lockedIcons[1].SetActive(false);
		}
		if(_anzahlSterne >= 6000) //Wenn der Spieler 6 000 Sterne oder mehr hat...
		{
			lockedIcons[2].SetActive(false);
		}
		if(_anzahlSterne >= 6500) //Wenn der Spieler 6 500 Sterne oder mehr hat...
		{
			lockedIcons[3].SetActive(false);
		}
		if(_anzahlSterne >= 7000) //Wenn der Spieler 7 000 Sterne oder mehr hat...
		{
			lockedIcons[4].SetActive(false);
		}
		if(_anzahlSterne >= 7500) //Wenn der Spieler 7 500 Sterne oder mehr hat...
		{
			lockedIcons[5].SetActive(false);
		}
		// The last step jumps from 7500 straight to 8500.
		if(_anzahlSterne >= 8500) //Wenn der Spieler 8 500 Sterne oder mehr hat...
		{
			lockedIcons[6].SetActive(false);
		}

		// Stays ahead of every geschafftProzent read below, so those reads see whatever this call
		// leaves in the fields.
		_woerterMngr.SetUebrigeWorteKat(); //Gehe auf die Prozentwerte jeder Subkategorie

		//Berechne Naturwissenschaftenprozente:
		int geloesteWoerter = 0; //Speichern der Wörter in Schwierigkeitsstufe leicht
		// Each level's solved count is list length times solved fraction, passed through
		// Mathf.RoundToInt, which sends exact halves to the even integer (2.5 gives 2). After the
		// next two lines, this variable holds the sum over all three levels.
		geloesteWoerter = Mathf.RoundToInt (_woerterMngr.naturwLeicht.Length * _woerterMngr.geschafftProzentnaturwLeicht);
		geloesteWoerter += Mathf.RoundToInt (_woerterMngr.naturwNormal.Length * _woerterMngr.geschafftProzentnaturwNormal);
		geloesteWoerter += Mathf.RoundToInt (_woerterMngr.naturwSchwer.Length * _woerterMngr.geschafftProzentnaturwSchwer);
		int woerterGesamt = 0; 
		woerterGesamt = _woerterMngr.naturwLeicht.Length;
		woerterGesamt += _woerterMngr.naturwNormal.Length;
		woerterGesamt += _woerterMngr.naturwSchwer.Length;
		// Example: 20 easy words at 0.5, 10 normal at 0.34 and 10 hard at 0.26 give 10 + 3 + 3 =
		// 16 of 40, a ratio of 0.4. If all three lists are empty, this is 0/0, which in float is
		// NaN, and NaN passes the cap below unchanged.
		float berProzent = (float)geloesteWoerter / (float)woerterGesamt;
		// Caps the ratio so the bar never scales past 1.2 and the label never shows more than 100
		// %, even if a stored fraction exceeds 1.
		if(berProzent > 1)
		{
			berProzent = 1;
		}
		// A full category scales the inner bar to x = 1.2, so a ratio of 0.4 becomes 0.48. Only x
		// is tweened, linearly over 0.4 s after a 0.65 s delay. GameObject.Find ignores inactive
		// objects, so the named bar must be active when this runs.
		iTween.ScaleTo(GameObject.Find("NaturwissenschaftenBalkenInner"), iTween.Hash("easetype", "linear", "x", berProzent*1.2f, "time", 0.4f, "delay",0.65f));
		// Format "0" prints the percentage without decimals, so 0.4 shows as "40 %".
		GameObject.Find("ProzentNaturwissenschaftenTxt").GetComponent<Text> ().text = (berProzent*100).ToString("0")+ " %";

		//Berechne Pflanzenprozente:
		int geloesteWoerterPflanzen = 0; //Speichern der Wörter in Schwierigkeitsstufe leicht
		geloesteWoerterPflanzen = Mathf.RoundToInt (_woerterMngr.pflanzenLeicht.Length * _woerterMngr.geschafftProzentpflanzenLeicht);
		geloesteWoerterPflanzen += Mathf.RoundToInt (_woerterMngr.pflanzenNormal.Length * _woerterMngr.geschafftProzentpflanzenNormal);
		geloesteWoerterPflanzen += Mathf.RoundToInt (_woerterMngr.pflanzenSchwer.Length * _woerterMngr.geschafftProzentpflanzenSchwer);
		int woerterGesamtPflanzen = 0; 
		woerterGesamtPflanzen = _woerterMngr.pflanzenLeicht.Length;
		woerterGesamtPflanzen += _woerterMngr.pflanzenNormal.Length;
		woerterGesamtPflanzen += _woerterMngr.pflanzenSchwer.Length;
		float berProzentPflanzen = (float)geloesteWoerterPflanzen / (float)woerterGesamtPflanzen;
		if(berProzentPflanzen > 1)
		{
			berProzentPflanzen = 1;
		}
		// Same steps with the plant lists; the 0.75 s delay makes this bar start last of the
		// seven.
		iTween.ScaleTo(GameObject.Find("PflanzenProzessBalkenInner"), iTween.Hash("easetype", "linear", "x", berProzentPflanzen*1.2f, "time", 0.4f, "delay",0.75f));
		GameObject.Find("ProzentPflanzenTxt").GetComponent<Text> ().text = (berProzentPflanzen*100).ToString("0")+ " %";

		//Berechne Promisprozente:
		int geloesteWoerterPromis = 0; //Speichern der Wörter in Schwierigkeitsstufe leicht
		geloesteWoerterPromis = Mathf.RoundToInt (_woerterMngr.promisLeicht.Length * _woerterMngr.geschafftProzentpromisLeicht);
		geloesteWoerterPromis += Mathf.RoundToInt (_woerterMngr.promisNormal.Length * _woerterMngr.geschafftProzentpromisNormal);
		geloesteWoerterPromis += Mathf.RoundToInt (_woerterMngr.promisSchwer.Length * _woerterMngr.geschafftProzentpromisSchwer);
		int woerterGesamtPromis = 0; 
		woerterGesamtPromis = _woerterMngr.promisLeicht.Length;
		woerterGesamtPromis += _woerterMngr.promisNormal.Length;
		woerterGesamtPromis += _woerterMngr.promisSchwer.Length;
		float berProzentPromis = (float)geloesteWoerterPromis / (float)woerterGesamtPromis;
		if(berProzentPromis > 1)
		{
			berProzentPromis = 1;
		}
		// From here on every category uses a 0.4 s delay, so these bars start before the two
		// above.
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
		// Each block keeps its own locals, so adding a category means copying a whole block and
		// providing its named bar and label objects.
		iTween.ScaleTo(GameObject.Find("StaedteBalkenInner"), iTween.Hash("easetype", "linear", "x", berProzentStaedte*1.2f, "time", 0.4f, "delay",0.4f));
		GameObject.Find("ProzentStaedteTxt").GetComponent<Text> ().text = (berProzentStaedte*100).ToString("0")+ " %";
	}
}
