/*
 * Shows the player's progress in the category stored under the PlayerPrefs key "AktiveKategorie"
 * as three bars with percentage labels, one each for the easy, medium and hard word sets. Each
 * time the object is enabled, it starts the Calculate coroutine, resets the three bars to full
 * scale and removes a category object spawned on an earlier visit. After a short wait, the
 * coroutine spawns a fresh copy of the KategorienGO prefab. It then reads that category's word
 * arrays and solved fractions from the WoerterMngrScript reference and turns them into solved and
 * total counts. Each count pair becomes a ratio capped at 1, which drives an iTween scale
 * animation on the bar and sets the text beside it.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The bars ProzessLeicht/ProzessMittel/ProzessSchwer and the labels
/// LeichtProzessTxt/MittelProzessTxt/SchwerProzessTxt are looked up by name with GameObject.Find on
/// every run. GameObject.Find only returns active objects, so these must exist and be active
/// whenever this component is enabled.
/// </summary>
public class ChooseSchwManager : MonoBehaviour {
	
	/// <summary>
	/// Assigned in the Inspector. For every category handled in Calculate, it must expose Leicht,
	/// Normal and Schwer word arrays plus a matching geschafftProzent value for each array.
	/// Calculate reads only the array lengths and those values, never the words themselves.
	/// </summary>
	public WoerterMngrScript _woerterMngr;
	/// <summary>
	/// Prefab cloned once per Calculate run. The clone is placed under this object's parent, so it
	/// becomes a sibling of this object, and it is looked up by name and destroyed again by the
	/// next OnEnable.
	/// </summary>
	public GameObject KategorienGO;


	/// <summary>
	/// Runs every time the panel becomes active, so the bars and labels are recomputed on each
	/// visit instead of once at startup.
	/// </summary>
	void OnEnable(){
		// A coroutine runs synchronously only up to its first yield, here the 0.1 s wait. So the
		// bar reset and the clone cleanup below complete before any counting or spawning in
		// Calculate happens.
		StartCoroutine ("Calculate");

		//Fortschrittsbalken neutralisieren  
		GameObject.Find ("ProzessLeicht").transform.localScale = new Vector3 (1.2f, 1.2f, 1);
		// The value 1.2 is the bars' full-length scale. Calculate multiplies each ratio by the
		// same 1.2, so each bar starts full here and is then animated to its progress value.
		GameObject.Find ("ProzessMittel").transform.localScale = new Vector3 (1.2f, 1.2f, 1);
		GameObject.Find ("ProzessSchwer").transform.localScale = new Vector3 (1.2f, 1.2f, 1);

		// GameObject.Find returns a single active object, so at most one leftover clone is removed
		// per enable. "KategorieGO(Clone)" is the name Unity gives an instance of a prefab named
		// KategorieGO. Find is called a second time on the next line to get the object to destroy.
		if (GameObject.Find ("KategorieGO(Clone)") != null) {
			// Destroy takes effect at the end of the current frame. Because Calculate waits 0.1 s
			// before spawning, the old clone is already gone when the new one appears.
			Destroy (GameObject.Find ("KategorieGO(Clone)"));
		}
	}
		
	/// <summary>
	/// Spawns the category object and computes three ratios from the shared WoerterMngrScript data,
	/// then starts the bar animations and writes the labels. It runs once per OnEnable and does not
	/// loop. Progress that changes while the panel stays enabled is shown only after the next
	/// enable.
	/// </summary>
	IEnumerator Calculate()
	{
		// WaitForSeconds uses scaled time, so while Time.timeScale is 0 the coroutine does not get
		// past this line.
		yield return new WaitForSeconds(0.1f);

		//Auslösung der Anzeige der Katebgorie, der vorher die gewinsten Wörter eines Dreierpacks zugeordnet worden sind
		string kategorie = PlayerPrefs.GetString ("AktiveKategorie");
		// Solved word counts per difficulty, derived from the stored fractions. They stay 0 when
		// the category string matches no case.
		int geloesteWoerterLeicht = 0;
		int geloesteWoerterMittel = 0;
		int geloesteWoerterSchwer = 0;

		// Total word counts per difficulty, taken directly from the array lengths. They are the
		// divisors of the ratios computed after the switch.
		int woerterGesamtLeicht = 0;
		int woerterGesamtMittel = 0;
		int woerterGesamtSchwer = 0;

		// Ratios of solved to total words. Each one serves both as the bar's x scale factor (times
		// 1.2) and as the displayed percentage (times 100).
		float balkenScaleXLeicht = 0.0f;
		float balkenScaleXMittel = 0.0f;
		float balkenScaleXSchwer = 0.0f;

		// The string comparison is exact and case-sensitive. The cases differ only in which arrays
		// and fraction fields they read. The Normal arrays always feed the Mittel variables, and
		// the Leicht and Schwer arrays feed the variables of the same name.
		switch (kategorie) {
			
		// Every case follows the same order: spawn and place the prefab, compute the three solved
		// counts, then take the three totals.
		case "Berufe":
			// A new clone is created on every run. OnEnable removes the previous one by name, not
			// through this local variable.
			GameObject Berufe = Instantiate (KategorienGO);
			// The clone has no parent yet, so its local and world positions coincide. This line
			// keeps the prefab's x and y and only forces z to 0.
			Berufe.transform.localPosition = new Vector3 (Berufe.transform.position.x, Berufe.transform.position.y, 0);
			// SetParent keeps the world position by default, so the clone stays where it was just
			// placed while moving under this object's parent.
			Berufe.transform.SetParent (this.transform.parent);
			
			geloesteWoerterLeicht = 0;
			// Solved count = array length × stored fraction, rounded to the nearest int. For
			// example, 30 words at 0.5 give 15, and 7 words at 0.43 give 3.01, which rounds to 3.
			geloesteWoerterLeicht = Mathf.RoundToInt (_woerterMngr.berufeLeicht.Length * _woerterMngr.geschafftProzentberufeLeicht);
			geloesteWoerterMittel = 0;
			geloesteWoerterMittel = Mathf.RoundToInt (_woerterMngr.berufeNormal.Length * _woerterMngr.geschafftProzentberufeNormal);
			geloesteWoerterSchwer = 0;
			geloesteWoerterSchwer = Mathf.RoundToInt (_woerterMngr.berufeSchwer.Length * _woerterMngr.geschafftProzentberufeSchwer);

			woerterGesamtLeicht = 0;
			// The totals are the plain array lengths, so the ratio later divides the rounded
			// solved count by the same length used to compute it.
			woerterGesamtLeicht = _woerterMngr.berufeLeicht.Length;
			woerterGesamtMittel = 0;
			woerterGesamtMittel = _woerterMngr.berufeNormal.Length;
			woerterGesamtSchwer = 0;
			woerterGesamtSchwer = _woerterMngr.berufeSchwer.Length;
			break;

		case "Comics":
			GameObject Comics = Instantiate (KategorienGO);
			Comics.transform.localPosition = new Vector3 (Comics.transform.position.x, Comics.transform.position.y, 0);
			Comics.transform.SetParent (this.transform.parent);

			geloesteWoerterLeicht = 0;
			geloesteWoerterLeicht = Mathf.RoundToInt (_woerterMngr.comicsLeicht.Length * _woerterMngr.geschafftProzentcomicsLeicht);
			geloesteWoerterMittel = 0;
			geloesteWoerterMittel = Mathf.RoundToInt (_woerterMngr.comicsNormal.Length * _woerterMngr.geschafftProzentcomicsNormal);
			geloesteWoerterSchwer = 0;
			geloesteWoerterSchwer = Mathf.RoundToInt (_woerterMngr.comicsSchwer.Length * _woerterMngr.geschafftProzentcomicsSchwer);

			woerterGesamtLeicht = 0;
			woerterGesamtLeicht = _woerterMngr.comicsLeicht.Length;
			woerterGesamtMittel = 0;
			woerterGesamtMittel = _woerterMngr.comicsNormal.Length;
			woerterGesamtSchwer = 0;
			woerterGesamtSchwer = _woerterMngr.comicsSchwer.Length;
			break;

		case "Computer":
			GameObject Computer = Instantiate (KategorienGO);
			Computer.transform.localPosition = new Vector3 (Computer.transform.position.x, Computer.transform.position.y, 0);
			Computer.transform.SetParent (this.transform.parent);

			geloesteWoerterLeicht = 0;
			geloesteWoerterLeicht = Mathf.RoundToInt (_woerterMngr.computerLeicht.Length * _woerterMngr.geschafftProzentcomputerLeicht);
			geloesteWoerterMittel = 0;
			geloesteWoerterMittel = Mathf.RoundToInt (_woerterMngr.computerNormal.Length * _woerterMngr.geschafftProzentcomputerNormal);
			geloesteWoerterSchwer = 0;
			geloesteWoerterSchwer = Mathf.RoundToInt (_woerterMngr.computerSchwer.Length * _woerterMngr.geschafftProzentcomputerSchwer);

			woerterGesamtLeicht = 0;
			woerterGesamtLeicht = _woerterMngr.computerLeicht.Length;
			woerterGesamtMittel = 0;
			woerterGesamtMittel = _woerterMngr.computerNormal.Length;
			woerterGesamtSchwer = 0;
			woerterGesamtSchwer = _woerterMngr.computerSchwer.Length;
			break;

		// Reads the dstaedte arrays and fractions. These are distinct from the staedte arrays read
		// by the Staedte case further down.
		case "DStaedte":
			GameObject DStaedte = Instantiate (KategorienGO);
			DStaedte.transform.localPosition = new Vector3 (DStaedte.transform.position.x, DStaedte.transform.position.y, 0);
			DStaedte.transform.SetParent (this.transform.parent);

			geloesteWoerterLeicht = 0;
			geloesteWoerterLeicht = Mathf.RoundToInt (_woerterMngr.dstaedteLeicht.Length * _woerterMngr.geschafftProzentdstaedteLeicht);
			geloesteWoerterMittel = 0;
			geloesteWoerterMittel = Mathf.RoundToInt (_woerterMngr.dstaedteNormal.Length * _woerterMngr.geschafftProzentdstaedteNormal);
			geloesteWoerterSchwer = 0;
			geloesteWoerterSchwer = Mathf.RoundToInt (_woerterMngr.dstaedteSchwer.Length * _woerterMngr.geschafftProzentdstaedteSchwer);

			woerterGesamtLeicht = 0;
			woerterGesamtLeicht = _woerterMngr.dstaedteLeicht.Length;
			woerterGesamtMittel = 0;
			woerterGesamtMittel = _woerterMngr.dstaedteNormal.Length;
			woerterGesamtSchwer = 0;
			woerterGesamtSchwer = _woerterMngr.dstaedteSchwer.Length;
			break;

		case "Film":
			GameObject Film = Instantiate (KategorienGO);
			Film.transform.localPosition = new Vector3 (Film.transform.position.x, Film.transform.position.y, 0);
			Film.transform.SetParent (this.transform.parent);

			geloesteWoerterLeicht = 0;
			geloesteWoerterLeicht = Mathf.RoundToInt (_woerterMngr.filmLeicht.Length * _woerterMngr.geschafftProzentfilmLeicht);
			geloesteWoerterMittel = 0;
			geloesteWoerterMittel = Mathf.RoundToInt (_woerterMngr.filmNormal.Length * _woerterMngr.geschafftProzentfilmNormal);
			geloesteWoerterSchwer = 0;
			geloesteWoerterSchwer = Mathf.RoundToInt (_woerterMngr.filmSchwer.Length * _woerterMngr.geschafftProzentfilmSchwer);

			woerterGesamtLeicht = 0;
			woerterGesamtLeicht = _woerterMngr.filmLeicht.Length;
			woerterGesamtMittel = 0;
			woerterGesamtMittel = _woerterMngr.filmNormal.Length;
			woerterGesamtSchwer = 0;
			woerterGesamtSchwer = _woerterMngr.filmSchwer.Length;
			break;

		case "Fussball":
			GameObject Fussball = Instantiate (KategorienGO);
			Fussball.transform.localPosition = new Vector3 (Fussball.transform.position.x, Fussball.transform.position.y, 0);
			Fussball.transform.SetParent (this.transform.parent);

			geloesteWoerterLeicht = 0;
			geloesteWoerterLeicht = Mathf.RoundToInt (_woerterMngr.fussballLeicht.Length * _woerterMngr.geschafftProzentfussballLeicht);
			geloesteWoerterMittel = 0;
			geloesteWoerterMittel = Mathf.RoundToInt (_woerterMngr.fussballNormal.Length * _woerterMngr.geschafftProzentfussballNormal);
			geloesteWoerterSchwer = 0;
			geloesteWoerterSchwer = Mathf.RoundToInt (_woerterMngr.fussballSchwer.Length * _woerterMngr.geschafftProzentfussballSchwer);

			woerterGesamtLeicht = 0;
			woerterGesamtLeicht = _woerterMngr.fussballLeicht.Length;
			woerterGesamtMittel = 0;
			woerterGesamtMittel = _woerterMngr.fussballNormal.Length;
			woerterGesamtSchwer = 0;
			woerterGesamtSchwer = _woerterMngr.fussballSchwer.Length;
			break;

		case "Geschichte":
			GameObject Geschichte = Instantiate (KategorienGO);
			Geschichte.transform.localPosition = new Vector3 (Geschichte.transform.position.x, Geschichte.transform.position.y, 0);
			Geschichte.transform.SetParent (this.transform.parent);

			geloesteWoerterLeicht = 0;
			geloesteWoerterLeicht = Mathf.RoundToInt (_woerterMngr.geschichteLeicht.Length * _woerterMngr.geschafftProzentgeschichteLeicht);
			geloesteWoerterMittel = 0;
			geloesteWoerterMittel = Mathf.RoundToInt (_woerterMngr.geschichteNormal.Length * _woerterMngr.geschafftProzentgeschichteNormal);
			geloesteWoerterSchwer = 0;
			geloesteWoerterSchwer = Mathf.RoundToInt (_woerterMngr.geschichteSchwer.Length * _woerterMngr.geschafftProzentgeschichteSchwer);

			woerterGesamtLeicht = 0;
			woerterGesamtLeicht = _woerterMngr.geschichteLeicht.Length;
			woerterGesamtMittel = 0;
			woerterGesamtMittel = _woerterMngr.geschichteNormal.Length;
			woerterGesamtSchwer = 0;
			woerterGesamtSchwer = _woerterMngr.geschichteSchwer.Length;
			break;

		case "Koerper":
			GameObject Koerper = Instantiate (KategorienGO);
			Koerper.transform.localPosition = new Vector3 (Koerper.transform.position.x, Koerper.transform.position.y, 0);
			Koerper.transform.SetParent (this.transform.parent);

			geloesteWoerterLeicht = 0;
			geloesteWoerterLeicht = Mathf.RoundToInt (_woerterMngr.koerperLeicht.Length * _woerterMngr.geschafftProzentkoerperLeicht);
			geloesteWoerterMittel = 0;
			geloesteWoerterMittel = Mathf.RoundToInt (_woerterMngr.koerperNormal.Length * _woerterMngr.geschafftProzentkoerperNormal);
			geloesteWoerterSchwer = 0;
			geloesteWoerterSchwer = Mathf.RoundToInt (_woerterMngr.koerperSchwer.Length * _woerterMngr.geschafftProzentkoerperSchwer);

			woerterGesamtLeicht = 0;
			woerterGesamtLeicht = _woerterMngr.koerperLeicht.Length;
			woerterGesamtMittel = 0;
			woerterGesamtMittel = _woerterMngr.koerperNormal.Length;
			woerterGesamtSchwer = 0;
			woerterGesamtSchwer = _woerterMngr.koerperSchwer.Length;
			break;

		case "Laender":
			GameObject Laender = Instantiate (KategorienGO);
			Laender.transform.localPosition = new Vector3 (Laender.transform.position.x, Laender.transform.position.y, 0);
			Laender.transform.SetParent (this.transform.parent);

			geloesteWoerterLeicht = 0;
			geloesteWoerterLeicht = Mathf.RoundToInt (_woerterMngr.laenderLeicht.Length * _woerterMngr.geschafftProzentlaenderLeicht);
			geloesteWoerterMittel = 0;
			geloesteWoerterMittel = Mathf.RoundToInt (_woerterMngr.laenderNormal.Length * _woerterMngr.geschafftProzentlaenderNormal);
			geloesteWoerterSchwer = 0;
			geloesteWoerterSchwer = Mathf.RoundToInt (_woerterMngr.laenderSchwer.Length * _woerterMngr.geschafftProzentlaenderSchwer);

			woerterGesamtLeicht = 0;
			woerterGesamtLeicht = _woerterMngr.laenderLeicht.Length;
			woerterGesamtMittel = 0;
			woerterGesamtMittel = _woerterMngr.laenderNormal.Length;
			woerterGesamtSchwer = 0;
			woerterGesamtSchwer = _woerterMngr.laenderSchwer.Length;
			break;

		case "Marken":
			GameObject Marken = Instantiate (KategorienGO);
			Marken.transform.localPosition = new Vector3 (Marken.transform.position.x, Marken.transform.position.y, 0);
			Marken.transform.SetParent (this.transform.parent);

			geloesteWoerterLeicht = 0;
			geloesteWoerterLeicht = Mathf.RoundToInt (_woerterMngr.markenLeicht.Length * _woerterMngr.geschafftProzentmarkenLeicht);
			geloesteWoerterMittel = 0;
			geloesteWoerterMittel = Mathf.RoundToInt (_woerterMngr.markenNormal.Length * _woerterMngr.geschafftProzentmarkenNormal);
			geloesteWoerterSchwer = 0;
			geloesteWoerterSchwer = Mathf.RoundToInt (_woerterMngr.markenSchwer.Length * _woerterMngr.geschafftProzentmarkenSchwer);

			woerterGesamtLeicht = 0;
			woerterGesamtLeicht = _woerterMngr.markenLeicht.Length;
			woerterGesamtMittel = 0;
			woerterGesamtMittel = _woerterMngr.markenNormal.Length;
			woerterGesamtSchwer = 0;
			woerterGesamtSchwer = _woerterMngr.markenSchwer.Length;
			break;

		case "Mode":
			GameObject Mode = Instantiate (KategorienGO);
			Mode.transform.localPosition = new Vector3 (Mode.transform.position.x, Mode.transform.position.y, 0);
			Mode.transform.SetParent (this.transform.parent);

			geloesteWoerterLeicht = 0;
			geloesteWoerterLeicht = Mathf.RoundToInt (_woerterMngr.modeLeicht.Length * _woerterMngr.geschafftProzentmodeLeicht);
			geloesteWoerterMittel = 0;
			geloesteWoerterMittel = Mathf.RoundToInt (_woerterMngr.modeNormal.Length * _woerterMngr.geschafftProzentmodeNormal);
			geloesteWoerterSchwer = 0;
			geloesteWoerterSchwer = Mathf.RoundToInt (_woerterMngr.modeSchwer.Length * _woerterMngr.geschafftProzentmodeSchwer);

			woerterGesamtLeicht = 0;
			woerterGesamtLeicht = _woerterMngr.modeLeicht.Length;
			woerterGesamtMittel = 0;
			woerterGesamtMittel = _woerterMngr.modeNormal.Length;
			woerterGesamtSchwer = 0;
			woerterGesamtSchwer = _woerterMngr.modeSchwer.Length;
			break;

		case "Musiker":
			GameObject Musiker = Instantiate (KategorienGO);
			Musiker.transform.localPosition = new Vector3 (Musiker.transform.position.x, Musiker.transform.position.y, 0);
			Musiker.transform.SetParent (this.transform.parent);

			geloesteWoerterLeicht = 0;
			geloesteWoerterLeicht = Mathf.RoundToInt (_woerterMngr.musikerLeicht.Length * _woerterMngr.geschafftProzentmusikerLeicht);
			geloesteWoerterMittel = 0;
			geloesteWoerterMittel = Mathf.RoundToInt (_woerterMngr.musikerNormal.Length * _woerterMngr.geschafftProzentmusikerNormal);
			geloesteWoerterSchwer = 0;
			geloesteWoerterSchwer = Mathf.RoundToInt (_woerterMngr.musikerSchwer.Length * _woerterMngr.geschafftProzentmusikerSchwer);

			woerterGesamtLeicht = 0;
			woerterGesamtLeicht = _woerterMngr.musikerLeicht.Length;
			woerterGesamtMittel = 0;
			woerterGesamtMittel = _woerterMngr.musikerNormal.Length;
			woerterGesamtSchwer = 0;
			woerterGesamtSchwer = _woerterMngr.musikerSchwer.Length;
			break;

		case "Nahrung":
			GameObject Nahrung = Instantiate (KategorienGO);
			Nahrung.transform.localPosition = new Vector3 (Nahrung.transform.position.x, Nahrung.transform.position.y, 0);
			Nahrung.transform.SetParent (this.transform.parent);

			geloesteWoerterLeicht = 0;
			geloesteWoerterLeicht = Mathf.RoundToInt (_woerterMngr.nahrungLeicht.Length * _woerterMngr.geschafftProzentnahrungLeicht);
			geloesteWoerterMittel = 0;
			geloesteWoerterMittel = Mathf.RoundToInt (_woerterMngr.nahrungNormal.Length * _woerterMngr.geschafftProzentnahrungNormal);
			geloesteWoerterSchwer = 0;
			geloesteWoerterSchwer = Mathf.RoundToInt (_woerterMngr.nahrungSchwer.Length * _woerterMngr.geschafftProzentnahrungSchwer);

			woerterGesamtLeicht = 0;
			woerterGesamtLeicht = _woerterMngr.nahrungLeicht.Length;
			woerterGesamtMittel = 0;
			woerterGesamtMittel = _woerterMngr.nahrungNormal.Length;
			woerterGesamtSchwer = 0;
			woerterGesamtSchwer = _woerterMngr.nahrungSchwer.Length;
			break;

		case "Namen":
			GameObject Namen = Instantiate (KategorienGO);
			Namen.transform.localPosition = new Vector3 (Namen.transform.position.x, Namen.transform.position.y, 0);
			Namen.transform.SetParent (this.transform.parent);

			geloesteWoerterLeicht = 0;
			geloesteWoerterLeicht = Mathf.RoundToInt (_woerterMngr.namenLeicht.Length * _woerterMngr.geschafftProzentnamenLeicht);
			geloesteWoerterMittel = 0;
			geloesteWoerterMittel = Mathf.RoundToInt (_woerterMngr.namenNormal.Length * _woerterMngr.geschafftProzentnamenNormal);
			geloesteWoerterSchwer = 0;
			geloesteWoerterSchwer = Mathf.RoundToInt (_woerterMngr.namenSchwer.Length * _woerterMngr.geschafftProzentnamenSchwer);

			woerterGesamtLeicht = 0;
			woerterGesamtLeicht = _woerterMngr.namenLeicht.Length;
			woerterGesamtMittel = 0;
			woerterGesamtMittel = _woerterMngr.namenNormal.Length;
			woerterGesamtSchwer = 0;
			woerterGesamtSchwer = _woerterMngr.namenSchwer.Length;
			break;

		// The case label is "Naturwissenschaften", but the fields it reads use the shorter prefix
		// naturw. Renaming either side has to keep this mapping intact.
		case "Naturwissenschaften":
			GameObject Naturwissenschaften = Instantiate (KategorienGO);
			Naturwissenschaften.transform.localPosition = new Vector3 (Naturwissenschaften.transform.position.x, Naturwissenschaften.transform.position.y, 0);
			Naturwissenschaften.transform.SetParent (this.transform.parent);

			geloesteWoerterLeicht = 0;
			geloesteWoerterLeicht = Mathf.RoundToInt (_woerterMngr.naturwLeicht.Length * _woerterMngr.geschafftProzentnaturwLeicht);
			geloesteWoerterMittel = 0;
			geloesteWoerterMittel = Mathf.RoundToInt (_woerterMngr.naturwNormal.Length * _woerterMngr.geschafftProzentnaturwNormal);
			geloesteWoerterSchwer = 0;
			geloesteWoerterSchwer = Mathf.RoundToInt (_woerterMngr.naturwSchwer.Length * _woerterMngr.geschafftProzentnaturwSchwer);

			woerterGesamtLeicht = 0;
			woerterGesamtLeicht = _woerterMngr.naturwLeicht.Length;
			woerterGesamtMittel = 0;
			woerterGesamtMittel = _woerterMngr.naturwNormal.Length;
			woerterGesamtSchwer = 0;
			woerterGesamtSchwer = _woerterMngr.naturwSchwer.Length;
			break;

		case "Pflanzen":
			GameObject Pflanzen = Instantiate (KategorienGO);
			Pflanzen.transform.localPosition = new Vector3 (Pflanzen.transform.position.x, Pflanzen.transform.position.y, 0);
			Pflanzen.transform.SetParent (this.transform.parent);

			geloesteWoerterLeicht = 0;
			geloesteWoerterLeicht = Mathf.RoundToInt (_woerterMngr.pflanzenLeicht.Length * _woerterMngr.geschafftProzentpflanzenLeicht);
			geloesteWoerterMittel = 0;
			geloesteWoerterMittel = Mathf.RoundToInt (_woerterMngr.pflanzenNormal.Length * _woerterMngr.geschafftProzentpflanzenNormal);
			geloesteWoerterSchwer = 0;
			geloesteWoerterSchwer = Mathf.RoundToInt (_woerterMngr.pflanzenSchwer.Length * _woerterMngr.geschafftProzentpflanzenSchwer);

			woerterGesamtLeicht = 0;
			woerterGesamtLeicht = _woerterMngr.pflanzenLeicht.Length;
			woerterGesamtMittel = 0;
			woerterGesamtMittel = _woerterMngr.pflanzenNormal.Length;
			woerterGesamtSchwer = 0;
			woerterGesamtSchwer = _woerterMngr.pflanzenSchwer.Length;
			break;

		case "Promis":
			GameObject Promis = Instantiate (KategorienGO);
			Promis.transform.localPosition = new Vector3 (Promis.transform.position.x, Promis.transform.position.y, 0);
			Promis.transform.SetParent (this.transform.parent);

			geloesteWoerterLeicht = 0;
			geloesteWoerterLeicht = Mathf.RoundToInt (_woerterMngr.promisLeicht.Length * _woerterMngr.geschafftProzentpromisLeicht);
			geloesteWoerterMittel = 0;
			geloesteWoerterMittel = Mathf.RoundToInt (_woerterMngr.promisNormal.Length * _woerterMngr.geschafftProzentpromisNormal);
			geloesteWoerterSchwer = 0;
			geloesteWoerterSchwer = Mathf.RoundToInt (_woerterMngr.promisSchwer.Length * _woerterMngr.geschafftProzentpromisSchwer);

			woerterGesamtLeicht = 0;
			woerterGesamtLeicht = _woerterMngr.promisLeicht.Length;
			woerterGesamtMittel = 0;
			woerterGesamtMittel = _woerterMngr.promisNormal.Length;
			woerterGesamtSchwer = 0;
			woerterGesamtSchwer = _woerterMngr.promisSchwer.Length;
			break;

		case "Religion":
			GameObject Religion = Instantiate (KategorienGO);
			Religion.transform.localPosition = new Vector3 (Religion.transform.position.x, Religion.transform.position.y, 0);
			Religion.transform.SetParent (this.transform.parent);

			geloesteWoerterLeicht = 0;
			geloesteWoerterLeicht = Mathf.RoundToInt (_woerterMngr.religionLeicht.Length * _woerterMngr.geschafftProzentreligionLeicht);
			geloesteWoerterMittel = 0;
			geloesteWoerterMittel = Mathf.RoundToInt (_woerterMngr.religionNormal.Length * _woerterMngr.geschafftProzentreligionNormal);
			geloesteWoerterSchwer = 0;
			geloesteWoerterSchwer = Mathf.RoundToInt (_woerterMngr.religionSchwer.Length * _woerterMngr.geschafftProzentreligionSchwer);

			woerterGesamtLeicht = 0;
			woerterGesamtLeicht = _woerterMngr.religionLeicht.Length;
			woerterGesamtMittel = 0;
			woerterGesamtMittel = _woerterMngr.religionNormal.Length;
			woerterGesamtSchwer = 0;
			woerterGesamtSchwer = _woerterMngr.religionSchwer.Length;
			break;

		case "Sport":
			GameObject Sport = Instantiate (KategorienGO);
			Sport.transform.localPosition = new Vector3 (Sport.transform.position.x, Sport.transform.position.y, 0);
			Sport.transform.SetParent (this.transform.parent);

			geloesteWoerterLeicht = 0;
			geloesteWoerterLeicht = Mathf.RoundToInt (_woerterMngr.sportLeicht.Length * _woerterMngr.geschafftProzentsportLeicht);
			geloesteWoerterMittel = 0;
			geloesteWoerterMittel = Mathf.RoundToInt (_woerterMngr.sportNormal.Length * _woerterMngr.geschafftProzentsportNormal);
			geloesteWoerterSchwer = 0;
			geloesteWoerterSchwer = Mathf.RoundToInt (_woerterMngr.sportSchwer.Length * _woerterMngr.geschafftProzentsportSchwer);

			woerterGesamtLeicht = 0;
			woerterGesamtLeicht = _woerterMngr.sportLeicht.Length;
			woerterGesamtMittel = 0;
			woerterGesamtMittel = _woerterMngr.sportNormal.Length;
			woerterGesamtSchwer = 0;
			woerterGesamtSchwer = _woerterMngr.sportSchwer.Length;
			break;

		// Reads the staedte arrays. The similarly named DStaedte case above uses a separate set of
		// fields.
		case "Staedte":
			GameObject Staedte = Instantiate (KategorienGO);
			Staedte.transform.localPosition = new Vector3 (Staedte.transform.position.x, Staedte.transform.position.y, 0);
			Staedte.transform.SetParent (this.transform.parent);

			geloesteWoerterLeicht = 0;
			geloesteWoerterLeicht = Mathf.RoundToInt (_woerterMngr.staedteLeicht.Length * _woerterMngr.geschafftProzentstaedteLeicht);
			geloesteWoerterMittel = 0;
			geloesteWoerterMittel = Mathf.RoundToInt (_woerterMngr.staedteNormal.Length * _woerterMngr.geschafftProzentstaedteNormal);
			geloesteWoerterSchwer = 0;
			geloesteWoerterSchwer = Mathf.RoundToInt (_woerterMngr.staedteSchwer.Length * _woerterMngr.geschafftProzentstaedteSchwer);

			woerterGesamtLeicht = 0;
			woerterGesamtLeicht = _woerterMngr.staedteLeicht.Length;
			woerterGesamtMittel = 0;
			woerterGesamtMittel = _woerterMngr.staedteNormal.Length;
			woerterGesamtSchwer = 0;
			woerterGesamtSchwer = _woerterMngr.staedteSchwer.Length;
			break;

		case "Suessigkeiten":
			GameObject Suessigkeiten = Instantiate (KategorienGO);
			Suessigkeiten.transform.localPosition = new Vector3 (Suessigkeiten.transform.position.x, Suessigkeiten.transform.position.y, 0);
			Suessigkeiten.transform.SetParent (this.transform.parent);

			geloesteWoerterLeicht = 0;
			geloesteWoerterLeicht = Mathf.RoundToInt (_woerterMngr.suessigkeitenLeicht.Length * _woerterMngr.geschafftProzentsuessigkeitenLeicht);
			geloesteWoerterMittel = 0;
			geloesteWoerterMittel = Mathf.RoundToInt (_woerterMngr.suessigkeitenNormal.Length * _woerterMngr.geschafftProzentsuessigkeitenNormal);
			geloesteWoerterSchwer = 0;
			geloesteWoerterSchwer = Mathf.RoundToInt (_woerterMngr.suessigkeitenSchwer.Length * _woerterMngr.geschafftProzentsuessigkeitenSchwer);

			woerterGesamtLeicht = 0;
			woerterGesamtLeicht = _woerterMngr.suessigkeitenLeicht.Length;
			woerterGesamtMittel = 0;
			woerterGesamtMittel = _woerterMngr.suessigkeitenNormal.Length;
			woerterGesamtSchwer = 0;
			woerterGesamtSchwer = _woerterMngr.suessigkeitenSchwer.Length;
			break;

		case "Tiere":
			GameObject Tiere = Instantiate (KategorienGO);
			Tiere.transform.localPosition = new Vector3 (Tiere.transform.position.x, Tiere.transform.position.y, 0);
			Tiere.transform.SetParent (this.transform.parent);

			geloesteWoerterLeicht = 0;
			geloesteWoerterLeicht = Mathf.RoundToInt (_woerterMngr.tiereLeicht.Length * _woerterMngr.geschafftProzenttiereLeicht);
			geloesteWoerterMittel = 0;
			geloesteWoerterMittel = Mathf.RoundToInt (_woerterMngr.tiereNormal.Length * _woerterMngr.geschafftProzenttiereNormal);
			geloesteWoerterSchwer = 0;
			geloesteWoerterSchwer = Mathf.RoundToInt (_woerterMngr.tiereSchwer.Length * _woerterMngr.geschafftProzenttiereSchwer);

			woerterGesamtLeicht = 0;
			woerterGesamtLeicht = _woerterMngr.tiereLeicht.Length;
			woerterGesamtMittel = 0;
			woerterGesamtMittel = _woerterMngr.tiereNormal.Length;
			woerterGesamtSchwer = 0;
			woerterGesamtSchwer = _woerterMngr.tiereSchwer.Length;
			break;

		// An unmatched category still spawns the prefab, but without setting z or reparenting it,
		// so the clone lands at the prefab's own position in the scene root. All six counts keep
		// their initial 0.
		default:
			Instantiate (KategorienGO);
			break;
		}

		// Leicht
		balkenScaleXLeicht = (float)geloesteWoerterLeicht / woerterGesamtLeicht;
		// Cast to float first so the division is not integer division. For example, 3 solved of 7
		// gives 0.4286. Only the upper end is capped, which covers a stored fraction whose product
		// with the length rounds above the total.
		if (balkenScaleXLeicht > 1.00f) {
			balkenScaleXLeicht = 1.00f;
		}

		// iTween Timeline für die Bewegung des Balkens der die noch zu erledigenden Wörter anzeigt				
		iTween.ScaleTo (GameObject.Find ("ProzessLeicht"), iTween.Hash("easetype", "linear", "x", balkenScaleXLeicht*1.2f, "time", 0.4f, "delay", 0.4f));
		// The ScaleTo above animates only x, to 0.4286 × 1.2 ≈ 0.514, linearly over 0.4 s after a
		// 0.4 s delay. The label shows the ratio × 100 formatted with "0", so 0.4286 appears as
		// "43 %".
		GameObject.Find ("LeichtProzessTxt").GetComponent<Text>().text =  (balkenScaleXLeicht*100).ToString("0") + " %";

		// Mittel
		balkenScaleXMittel = (float)geloesteWoerterMittel / woerterGesamtMittel;
		// Same ratio and cap as the easy bar, using the counts from the Normal arrays. For
		// example, 12 of 20 gives 0.6.
		if (balkenScaleXMittel > 1.00f) {
			balkenScaleXMittel = 1.00f;
		}

		// Target x is 0.6 × 1.2 = 0.72 in the example. The 0.45 s delay starts this bar 0.05 s
		// after the easy one, so the three bars begin moving one after another at 0.4, 0.45 and
		// 0.5 s.
		iTween.ScaleTo (GameObject.Find ("ProzessMittel"), iTween.Hash("easetype", "linear", "x", balkenScaleXMittel*1.2f, "time", 0.4f, "delay", 0.45f));
		// Writes the medium label the same way. In the example, 0.6 × 100 is shown as "60 %".
		GameObject.Find ("MittelProzessTxt").GetComponent<Text>().text =  (balkenScaleXMittel*100).ToString("0") + " %";

		// Schwer
		balkenScaleXSchwer = (float)geloesteWoerterSchwer / woerterGesamtSchwer;
		// Hard ratio, computed and capped the same way. For example, 0 of 15 gives 0, so the bar
		// shrinks to zero width and the label reads "0 %".
		if (balkenScaleXSchwer > 1.00f) {
			balkenScaleXSchwer = 1.00f;
		}

		// Last bar to start. With the 0.5 s delay and 0.4 s duration, it finishes about 0.9 s
		// after this point, or roughly 1 s after the enable counting the initial wait.
		iTween.ScaleTo (GameObject.Find ("ProzessSchwer"), iTween.Hash("easetype", "linear", "x", balkenScaleXSchwer*1.2f, "time", 0.4f, "delay", 0.50f));
		// Final step of the coroutine. Once the label is set, Calculate ends and nothing here
		// updates the bars again until the object is disabled and enabled once more.
		GameObject.Find ("SchwerProzessTxt").GetComponent<Text>().text =  (balkenScaleXSchwer*100).ToString("0") + " %";
	}
}
