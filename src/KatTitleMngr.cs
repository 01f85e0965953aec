/*
 * At scene start, reads the active category key from PlayerPrefs, switches on the matching icon
 * and writes a display title. Icons must hold at least 22 entries in the order of the cases. Some
 * keys show the key itself as the title, others a replacement text.
 */
using UnityEngine;
using UnityEngine.UI;

public class KatTitleMngr : MonoBehaviour {
	public GameObject[] Icons;
	public Text KatTxt;
	void Start()
	{
		//In dieser Klasse werden die einzelnen Kat abgearbeitet
		string katS = PlayerPrefs.GetString("AktiveKategorie");
		// Only activates one icon and switches none off, so the others keep their scene state.
		switch (katS)
		{
		case "Berufe":
			Icons[0].SetActive(true);
			KatTxt.text = katS;
			break;
		case "Comics":
			Icons[1].SetActive(true);
				KatTxt.text = katS;
		break;
		case "Computer":
			Icons[2].SetActive(true);
				KatTxt.text = katS;
				break;
		case "DStaedte":
			Icons[3].SetActive(true);
			KatTxt.text = "Deutsche Städte";
			break;
		case "Film":
			Icons[4].SetActive(true);
			KatTxt.text = "Movies";
			break;
		case "Fussball":
			Icons[5].SetActive(true);
			KatTxt.text = "Fußball";
			break;
		case "Geschichte":
			Icons[6].SetActive(true);
			KatTxt.text = "History";
			break;
		case "Koerper":
			Icons[7].SetActive(true);
			KatTxt.text = "Body";
			break;
		case "Laender":
			Icons[8].SetActive(true);
			KatTxt.text = "Countries";
			break;
		case "Marken":
			Icons[9].SetActive(true);
			KatTxt.text = "Brands";
			break;
		case "Mode":
			Icons[10].SetActive(true);
				KatTxt.text = katS;
				break;
		case "Musiker":
			Icons[11].SetActive(true);
				KatTxt.text = katS;
				break;
		case "Nahrung":
			Icons[12].SetActive(true);
			KatTxt.text = "Food";
			break;
		case "Namen":
			Icons[13].SetActive(true);
				KatTxt.text = katS;
				break;
		case "Naturwissenschaften":
			Icons[14].SetActive(true);
			KatTxt.text = "Science";
			break;
		case "Pflanzen":
			Icons[15].SetActive(true);
			KatTxt.text = "Plants";
			break;
		case "Promis":
			Icons[16].SetActive(true);
			KatTxt.text = "Celebrities";
			break;
		case "Religion":
			Icons[17].SetActive(true);
			KatTxt.text = "Religion";
			break;
		case "Sport":
			Icons[18].SetActive(true);
			KatTxt.text = "Sports";
			break;
		case "Staedte":
			Icons[19].SetActive(true);
			KatTxt.text = "Cities";
			break;
		case "Suessigkeiten":
			Icons[20].SetActive(true);
			KatTxt.text = "Süßigkeiten";
			break;
		case "Tiere":
			Icons[21].SetActive(true);
			KatTxt.text = "Animals";
			break;
		// An unknown or missing key falls back to the first icon and shows the raw key as the
		// title.
		default:
			Icons[0].SetActive(true);
			KatTxt.text = katS;
			break;
		}
	}

}
