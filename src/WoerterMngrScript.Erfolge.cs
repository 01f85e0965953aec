/*
 * Awards a one-time achievement per word category. The caller passes a category name, and if that
 * category's three difficulty values (Leicht, Normal, Schwer) add up to at least 3 and no flag is
 * stored yet, the matching Erfolg prefab is spawned. The flag lives in PlayerPrefs, so it survives
 * restarts and blocks a second award on later calls. The method only reads the per-difficulty
 * fields of the partial class, so they must be up to date before it is called.
 */
using UnityEngine;

public partial class WoerterMngrScript : MonoBehaviour {

	/// <summary>
	/// kat is matched by case-sensitive string equality against 22 fixed names. Any other value,
	/// including null, falls through every branch and nothing happens. Each branch follows the same
	/// pattern, so adding a category means adding a branch, a key and an Erfolg field together.
	/// </summary>
	public void checkErfolge(string kat) {

		if (kat == "Berufe") {

			// Only the presence of the key is tested, not its value, so any stored string counts
			// as already awarded.
			if (!PlayerPrefs.HasKey ("ErfolgBerufe")) {
				// The threshold is a sum, not a per-difficulty check. Values 1, 1, 1 give 3 and
				// unlock; 1, 1, 0 give 2 and do not; a single value of 3 with the others 0 would
				// also pass.
				if (geschafftProzentberufeLeicht + geschafftProzentberufeNormal + geschafftProzentberufeSchwer >= 3) {
					// Instantiate clones the prefab with its own stored position and rotation and
					// no parent, so the popup's placement comes from the prefab asset.
					Instantiate (Erfolg1);
					// The flag is set right after spawning, so the popup is shown at most once per
					// category across sessions.
					PlayerPrefs.SetString ("ErfolgBerufe", "yes");
					// Saving immediately keeps the flag even if the app is closed before
					// PlayerPrefs would otherwise be written.
					PlayerPrefs.Save ();
				}
			}



		} else if (kat == "Comics") {
			
			// Prefab numbering follows branch order: Comics is Erfolg2, Computer Erfolg3, and so
			// on up to Tiere with Erfolg22.
			if (!PlayerPrefs.HasKey ("ErfolgComics")) {
				if (geschafftProzentcomicsLeicht + geschafftProzentcomicsNormal + geschafftProzentcomicsSchwer >= 3) {
					Instantiate (Erfolg2);
					PlayerPrefs.SetString ("ErfolgComics", "yes");
					PlayerPrefs.Save ();
				}
			}


		} else if (kat == "Computer") {

			if (!PlayerPrefs.HasKey ("ErfolgComputer")) {
				if (geschafftProzentcomputerLeicht + geschafftProzentcomputerNormal + geschafftProzentcomputerSchwer >= 3) {
					Instantiate (Erfolg3);
					PlayerPrefs.SetString ("ErfolgComputer", "yes");
					PlayerPrefs.Save ();
				}
			}


		} else if (kat == "DStaedte") {

			if (!PlayerPrefs.HasKey ("ErfolgDStaedte")) {
				if (geschafftProzentdstaedteLeicht + geschafftProzentdstaedteNormal + geschafftProzentdstaedteSchwer >= 3) {
					Instantiate (Erfolg4);
					PlayerPrefs.SetString ("ErfolgDStaedte", "yes");
					PlayerPrefs.Save ();
				}
			}


		} else if (kat == "Film") {
			
			if (!PlayerPrefs.HasKey ("ErfolgFilm")) {
				if (geschafftProzentfilmLeicht + geschafftProzentfilmNormal + geschafftProzentfilmSchwer >= 3) {
					Instantiate (Erfolg5);
					PlayerPrefs.SetString ("ErfolgFilm", "yes");
					PlayerPrefs.Save ();
				}
			}


		} else if (kat == "Fussball") {
			
			if (!PlayerPrefs.HasKey ("ErfolgFussball")) {
				if (geschafftProzentfussballLeicht + geschafftProzentfussballNormal + geschafftProzentfussballSchwer >= 3) {
					Instantiate (Erfolg6);
					PlayerPrefs.SetString ("ErfolgFussball", "yes");
					PlayerPrefs.Save ();
				}
			}


		} else if (kat == "Geschichte") {
			
			if (!PlayerPrefs.HasKey ("ErfolgGeschichte")) {
				if (geschafftProzentgeschichteLeicht + geschafftProzentgeschichteNormal + geschafftProzentgeschichteSchwer >= 3) {
					Instantiate (Erfolg7);
					PlayerPrefs.SetString ("ErfolgGeschichte", "yes");
					PlayerPrefs.Save ();
				}
			}


		} else if (kat == "Koerper") {
			
			if (!PlayerPrefs.HasKey ("ErfolgKoerper")) {
				if (geschafftProzentkoerperLeicht + geschafftProzentkoerperNormal + geschafftProzentkoerperSchwer >= 3) {
					Instantiate (Erfolg8);
					PlayerPrefs.SetString ("ErfolgKoerper", "yes");
					PlayerPrefs.Save ();
				}
			}


		} else if (kat == "Laender") {
			
			if (!PlayerPrefs.HasKey ("ErfolgLaender")) {
				if (geschafftProzentlaenderLeicht + geschafftProzentlaenderNormal + geschafftProzentlaenderSchwer >= 3) {
					Instantiate (Erfolg9);
					PlayerPrefs.SetString ("ErfolgLaender", "yes");
					PlayerPrefs.Save ();
				}
			}


		} else if (kat == "Marken") {
			
			if (!PlayerPrefs.HasKey ("ErfolgMarken")) {
				if (geschafftProzentmarkenLeicht + geschafftProzentmarkenNormal + geschafftProzentmarkenSchwer >= 3) {
					Instantiate (Erfolg10);
					PlayerPrefs.SetString ("ErfolgMarken", "yes");
					PlayerPrefs.Save ();
				}
			}


		} else if (kat == "Mode") {
			
			if (!PlayerPrefs.HasKey ("ErfolgMode")) {
				if (geschafftProzentmodeLeicht + geschafftProzentmodeNormal + geschafftProzentmodeSchwer >= 3) {
					Instantiate (Erfolg11);
					PlayerPrefs.SetString ("ErfolgMode", "yes");
					PlayerPrefs.Save ();
				}
			}


		} else if (kat == "Musiker") {
			
			// The stored key is "ErfolgMusik" while the category is "Musiker"; anything reading
			// this flag must use the key as written here.
			if (!PlayerPrefs.HasKey ("ErfolgMusik")) {
				if (geschafftProzentmusikerLeicht + geschafftProzentmusikerNormal + geschafftProzentmusikerSchwer >= 3) {
					Instantiate (Erfolg12);
					PlayerPrefs.SetString ("ErfolgMusik", "yes");
					PlayerPrefs.Save ();
				}
			}


		} else if (kat == "Nahrung") {
			
			if (!PlayerPrefs.HasKey ("ErfolgNahrung")) {
				if (geschafftProzentnahrungLeicht + geschafftProzentnahrungNormal + geschafftProzentnahrungSchwer >= 3) {
					Instantiate (Erfolg13);
					PlayerPrefs.SetString ("ErfolgNahrung", "yes");
					PlayerPrefs.Save ();
				}
			}


		} else if (kat == "Namen") {
			
			if (!PlayerPrefs.HasKey ("ErfolgNamen")) {
				if (geschafftProzentnamenLeicht + geschafftProzentnamenNormal + geschafftProzentnamenSchwer >= 3) {
					Instantiate (Erfolg14);
					PlayerPrefs.SetString ("ErfolgNamen", "yes");
					PlayerPrefs.Save ();
				}
			}


		} else if (kat == "Naturwissenschaften") {
			
			// Here too the key, "ErfolgLabor", does not follow the category name, and the fields
			// use the short prefix naturw.
			if (!PlayerPrefs.HasKey ("ErfolgLabor")) {
				if (geschafftProzentnaturwLeicht + geschafftProzentnaturwNormal + geschafftProzentnaturwSchwer >= 3) {
					Instantiate (Erfolg15);
					PlayerPrefs.SetString ("ErfolgLabor", "yes");
					PlayerPrefs.Save ();
				}
			}


		} else if (kat == "Pflanzen") {
			
			if (!PlayerPrefs.HasKey ("ErfolgPflanzen")) {
				if (geschafftProzentpflanzenLeicht + geschafftProzentpflanzenNormal + geschafftProzentpflanzenSchwer >= 3) {
					Instantiate (Erfolg16);
					PlayerPrefs.SetString ("ErfolgPflanzen", "yes");
					PlayerPrefs.Save ();
				}
			}


		} else if (kat == "Promis") {
			
			if (!PlayerPrefs.HasKey ("ErfolgPromis")) {
				if (geschafftProzentpromisLeicht + geschafftProzentpromisNormal + geschafftProzentpromisSchwer >= 3) {
					Instantiate (Erfolg17);
					PlayerPrefs.SetString ("ErfolgPromis", "yes");
					PlayerPrefs.Save ();
				}
			}


		} else if (kat == "Religion") {
			
			if (!PlayerPrefs.HasKey ("ErfolgReligion")) {
				if (geschafftProzentreligionLeicht + geschafftProzentreligionNormal + geschafftProzentreligionSchwer >= 3) {
					Instantiate (Erfolg18);
					PlayerPrefs.SetString ("ErfolgReligion", "yes");
					PlayerPrefs.Save ();
				}
			}


		} else if (kat == "Sport") {
			
			if (!PlayerPrefs.HasKey ("ErfolgSport")) {
				if (geschafftProzentsportLeicht + geschafftProzentsportNormal + geschafftProzentsportSchwer >= 3) {
					Instantiate (Erfolg19);
					PlayerPrefs.SetString ("ErfolgSport", "yes");
					PlayerPrefs.Save ();
				}
			}


		} else if (kat == "Staedte") {
			
			// "Staedte" and "DStaedte" are separate categories with separate fields, keys and
			// prefabs (Erfolg20 versus Erfolg4).
			if (!PlayerPrefs.HasKey ("ErfolgStaedte")) {
				if (geschafftProzentstaedteLeicht + geschafftProzentstaedteNormal + geschafftProzentstaedteSchwer >= 3) {
					Instantiate (Erfolg20);
					PlayerPrefs.SetString ("ErfolgStaedte", "yes");
					PlayerPrefs.Save ();
				}
			}


		} else if (kat == "Suessigkeiten") {
			
			if (!PlayerPrefs.HasKey ("ErfolgSuessigkeiten")) {
				if (geschafftProzentsuessigkeitenLeicht + geschafftProzentsuessigkeitenNormal + geschafftProzentsuessigkeitenSchwer >= 3) {
					Instantiate (Erfolg21);
					PlayerPrefs.SetString ("ErfolgSuessigkeiten", "yes");
					PlayerPrefs.Save ();
				}
			}


		} else if (kat == "Tiere") {
			
			if (!PlayerPrefs.HasKey ("ErfolgTiere")) {
				// This is the last branch; a category name not listed in this chain is never
				// checked, so it gets no flag and no popup.
				if (geschafftProzenttiereLeicht + geschafftProzenttiereNormal + geschafftProzenttiereSchwer >= 3) {
					Instantiate (Erfolg22);
					PlayerPrefs.SetString ("ErfolgTiere", "yes");
					PlayerPrefs.Save ();
				}
			}


		}



	}

}
