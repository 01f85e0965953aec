using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Category screen. On every enable it shows the star total, hides lock icons by star threshold and
/// animates one progress bar per category. Each bar shows how much of that category is solved, with
/// Leicht, Normal and Schwer combined.
/// </summary>
public class Kat1Manager : MonoBehaviour
{
	//------------- Variablen -------------
	public WoerterMngrScript _woerterMngr;//Wörtermanager-Objekt wird angegeben
	public Text StarsTxt;//Die Stars-Waage muss einen Text bekommen, um die gesammelte Starsanzahl anzuzeigen.
	int _anzahlSterne;//Anzahl der Sterne (Geld)
	public GameObject[] lockedIcons;
	//------------- Ende Variablen -------------

	void OnEnable()
	{
		//----------- Stars laden -----------
		if(PlayerPrefs.HasKey("Sterne"))//Wenn es schonmal gespeichert wurde.
		{
			// Without the key, _anzahlSterne keeps its previous value, 0 on the first enable. So a
			// fresh install shows 0 and unlocks nothing.
			_anzahlSterne = PlayerPrefs.GetInt("Sterne");
		}
		// The text is set before the unlock checks, and it is refreshed on every enable, not only
		// at scene load.
		StarsTxt.text = _anzahlSterne.ToString();//Textobjekt wird der Text vom Sterne-Wert zugewiesen.
		//----------- Stars laden ENDE -----------

		//---Overall upgrades ---
		//Unabhänging vom Schwierigkeitslevel werden die Icons ab einer bestimmten Sterneanzahl freigeschalten.
		if(_anzahlSterne>=1000)
		{
			// Thresholds are cumulative, so 2600 stars passes every check up to 2500. Icons are
			// only ever hidden here and never re-shown, so a drop in stars does not lock them
			// again within this object's life.
			lockedIcons[0].SetActive(false);
		}
		if(_anzahlSterne>=1500)
		{
			lockedIcons[1].SetActive(false);
		}
		if(_anzahlSterne>=2000)
		{
			lockedIcons[2].SetActive(false);
		}
		if(_anzahlSterne>=2500)
		{
			lockedIcons[3].SetActive(false);
		}
		if(_anzahlSterne>=4000)
		{
			// lockedIcons must hold at least five entries. Index 4 is used, and a shorter array
			// throws IndexOutOfRangeException once 4000 stars are reached.
			lockedIcons[4].SetActive(false);
		}
		//---Overall upgrades ---




		_woerterMngr.SetUebrigeWorteKat();//Richtige Anzahl vom anzuzeigenden Fortschritt einstellen





		//----------- Waagen berechnen -----------
		int anzahlGesuchterWorterComics=0;
		// Solved words per difficulty are recovered as length × fraction, each rounded on its own.
		// Example: 25 words at 0.5 gives 12.5, which Mathf.RoundToInt rounds to 12 (banker's
		// rounding). So the sum can differ from rounding the total.
		anzahlGesuchterWorterComics = Mathf.RoundToInt(_woerterMngr.comicsLeicht.Length*_woerterMngr.geschafftProzentcomicsLeicht);//...gesucht, wenn man  nach Prozent die gelösten bekommt.
		anzahlGesuchterWorterComics += Mathf.RoundToInt(_woerterMngr.comicsNormal.Length*_woerterMngr.geschafftProzentcomicsNormal);//...gesucht, wenn man  nach Prozent die gelösten bekommt.
		anzahlGesuchterWorterComics += Mathf.RoundToInt(_woerterMngr.comicsSchwer.Length*_woerterMngr.geschafftProzentcomicsSchwer);//...gesucht, wenn man  nach Prozent die gelösten bekommt.
		
		int anzahlKeyWorterOverall_comics=0;
		// The denominator is the total word count over all three difficulties. If all three arrays
		// are empty, the division below is 0/0 and gives NaN, which the >1 clamp does not catch.
		anzahlKeyWorterOverall_comics = _woerterMngr.comicsLeicht.Length;//Anzahl der Wörter im Array
		anzahlKeyWorterOverall_comics += _woerterMngr.comicsNormal.Length;//Anzahl der Wörter im Array
		anzahlKeyWorterOverall_comics += _woerterMngr.comicsSchwer.Length;//Anzahl der Wörter im Array
		
		// Example: 12 + 20 + 5 = 37 solved of 40 + 40 + 40 = 120 words gives about 0.308. The bar
		// scales to 0.37 and the text shows "31 %".
		float comicsErmittelteProzentvalue = (float)anzahlGesuchterWorterComics/(float)anzahlKeyWorterOverall_comics;//Prozentualer Anteil der geschafften Wörter
		// Rounding each difficulty up separately can push the sum past the total, so the fraction
		// is capped at 1. It is never raised from below, and values under 0 pass through.
		if(comicsErmittelteProzentvalue>1)//Wenn man mehr als 100% erhält
		{
			comicsErmittelteProzentvalue=1;//Auf 100% begrenzen
		}
		
		//Den resultierenden Fortschritts-Balken bekommen
		iTween.ScaleTo(GameObject.Find("ComicsBalkenInner"), iTween.Hash("easetype", "linear", "x", comicsErmittelteProzentvalue*1.2f, "time", .4f, "delay", .45f));
		// The bar width is fraction × 1.2, so 100% means an x scale of 1.2. The inner bar's
		// full-size scale is assumed to be 1.2 on x. The label uses the unscaled fraction.
		GameObject.Find("ProzentComicsTxt").GetComponent<Text>().text=(comicsErmittelteProzentvalue*100).ToString("0")+" %";

		///////////////////////

		//Computer
		int anzahlGesuchterWorte=0;
		// Same computation as Comics, on the computer arrays.
		anzahlGesuchterWorte = Mathf.RoundToInt(_woerterMngr.computerLeicht.Length*_woerterMngr.geschafftProzentcomputerLeicht);//...gesucht, wenn man  nach Prozent die gelösten bekommt.
		anzahlGesuchterWorte += Mathf.RoundToInt(_woerterMngr.computerNormal.Length*_woerterMngr.geschafftProzentcomputerNormal);//...gesucht, wenn man  nach Prozent die gelösten bekommt.
		anzahlGesuchterWorte += Mathf.RoundToInt(_woerterMngr.computerSchwer.Length*_woerterMngr.geschafftProzentcomputerSchwer);//...gesucht, wenn man  nach Prozent die gelösten bekommt.
		
		int anzahlKeyWorte=0;
		anzahlKeyWorte = _woerterMngr.computerLeicht.Length;//Anzahl der Wörter im Array
		anzahlKeyWorte += _woerterMngr.computerNormal.Length;//Anzahl der Wörter im Array
		anzahlKeyWorte += _woerterMngr.computerSchwer.Length;//Anzahl der Wörter im Array
		
		// The bars start their tweens at different delays between 0.4 s and 0.75 s. The delay
		// order, not the code order, sets which bar animates first.
		float computerErmittelteProzentvalue = (float)anzahlGesuchterWorte/(float)anzahlKeyWorte;//Prozentualer Anteil der geschafften Wörter
		if(computerErmittelteProzentvalue>1)//Wenn man mehr als 100% erhält
		{
			computerErmittelteProzentvalue=1;//Auf 100% begrenzen
		}
		
		//Den resultierenden Fortschritts-Balken bekommen
		iTween.ScaleTo(GameObject.Find("ComputerBalkenInner"), iTween.Hash("easetype", "linear", "x", computerErmittelteProzentvalue*1.2f, "time", .4f, "delay", .5f));
		// GameObject.Find returns only active objects by exact name. A renamed or inactive bar or
		// label makes it return null, which throws here.
		GameObject.Find("ProzentComputerTxt").GetComponent<Text>().text=(computerErmittelteProzentvalue*100).ToString("0")+" %";

		///////////////////////

		//Film
		int anzahlGesuchterWorteFilm=0;
		anzahlGesuchterWorteFilm = Mathf.RoundToInt(_woerterMngr.filmLeicht.Length*_woerterMngr.geschafftProzentfilmLeicht);//...gesucht, wenn man  nach Prozent die gelösten bekommt.
		anzahlGesuchterWorteFilm += Mathf.RoundToInt(_woerterMngr.filmNormal.Length*_woerterMngr.geschafftProzentfilmNormal);//...gesucht, wenn man  nach Prozent die gelösten bekommt.
		anzahlGesuchterWorteFilm += Mathf.RoundToInt(_woerterMngr.filmSchwer.Length*_woerterMngr.geschafftProzentfilmSchwer);//...gesucht, wenn man  nach Prozent die gelösten bekommt.
		
		int anzahlKeyWorteFilm=0;
		anzahlKeyWorteFilm = _woerterMngr.filmLeicht.Length;//Anzahl der Wörter im Array
		anzahlKeyWorteFilm += _woerterMngr.filmNormal.Length;//Anzahl der Wörter im Array
		anzahlKeyWorteFilm += _woerterMngr.filmSchwer.Length;//Anzahl der Wörter im Array
		
		// Film uses the same sum of rounded solved counts over the total words, clamped at 1.
		float filmErmittelteProzentvalue = (float)anzahlGesuchterWorteFilm/(float)anzahlKeyWorteFilm;//Prozentualer Anteil der geschafften Wörter
		if(filmErmittelteProzentvalue>1)//Wenn man mehr als 100% erhält
		{
			filmErmittelteProzentvalue=1;//Auf 100% begrenzen
		}
		
		//Den resultierenden Fortschritts-Balken bekommen
		iTween.ScaleTo(GameObject.Find("FilmBalkenInner"), iTween.Hash("easetype", "linear", "x", filmErmittelteProzentvalue*1.2f, "time", .4f, "delay", .6f));
		GameObject.Find("ProzentFilmTxt").GetComponent<Text>().text=(filmErmittelteProzentvalue*100).ToString("0")+" %";
		
		///////////////////////

		//Geschichte
		int anzahlGesuchterWorteGeschichte=0;
		anzahlGesuchterWorteGeschichte = Mathf.RoundToInt(_woerterMngr.geschichteLeicht.Length*_woerterMngr.geschafftProzentgeschichteLeicht);//...gesucht, wenn man  nach Prozent die gelösten bekommt.
		anzahlGesuchterWorteGeschichte += Mathf.RoundToInt(_woerterMngr.geschichteNormal.Length*_woerterMngr.geschafftProzentgeschichteNormal);//...gesucht, wenn man  nach Prozent die gelösten bekommt.
		anzahlGesuchterWorteGeschichte += Mathf.RoundToInt(_woerterMngr.geschichteSchwer.Length*_woerterMngr.geschafftProzentgeschichteSchwer);//...gesucht, wenn man  nach Prozent die gelösten bekommt.
		
		int anzahlKeyWorteGeschichte=0;
		anzahlKeyWorteGeschichte = _woerterMngr.geschichteLeicht.Length;//Anzahl der Wörter im Array
		anzahlKeyWorteGeschichte += _woerterMngr.geschichteNormal.Length;//Anzahl der Wörter im Array
		anzahlKeyWorteGeschichte += _woerterMngr.geschichteSchwer.Length;//Anzahl der Wörter im Array
		
		// Geschichte uses the same ratio. An empty word set across all three difficulties gives
		// NaN here as well.
		float geschichteErmittelteProzentvalue = (float)anzahlGesuchterWorteGeschichte/(float)anzahlKeyWorteGeschichte;//Prozentualer Anteil der geschafften Wörter
		if(geschichteErmittelteProzentvalue>1)//Wenn man mehr als 100% erhält
		{
			geschichteErmittelteProzentvalue=1;//Auf 100% begrenzen
		}
		
		//Den resultierenden Fortschritts-Balken bekommen
		iTween.ScaleTo(GameObject.Find("GeschichteBalkenInner"), iTween.Hash("easetype", "linear", "x", geschichteErmittelteProzentvalue*1.2f, "time", .4f, "delay", .7f));
		GameObject.Find("ProzentGeschichteTxt").GetComponent<Text>().text=(geschichteErmittelteProzentvalue*100).ToString("0")+" %";

		///////////////////////


		//Körper
		int anzahlGesuchterWorteKoerper=0;
		anzahlGesuchterWorteKoerper = Mathf.RoundToInt(_woerterMngr.koerperLeicht.Length*_woerterMngr.geschafftProzentkoerperLeicht);//...gesucht, wenn man  nach Prozent die gelösten bekommt.
		anzahlGesuchterWorteKoerper += Mathf.RoundToInt(_woerterMngr.koerperNormal.Length*_woerterMngr.geschafftProzentkoerperNormal);//...gesucht, wenn man  nach Prozent die gelösten bekommt.
		anzahlGesuchterWorteKoerper += Mathf.RoundToInt(_woerterMngr.koerperSchwer.Length*_woerterMngr.geschafftProzentkoerperSchwer);//...gesucht, wenn man  nach Prozent die gelösten bekommt.
		
		int anzahlKeyWorteKoerper=0;
		anzahlKeyWorteKoerper = _woerterMngr.koerperLeicht.Length;//Anzahl der Wörter im Array
		anzahlKeyWorteKoerper += _woerterMngr.koerperNormal.Length;//Anzahl der Wörter im Array
		anzahlKeyWorteKoerper += _woerterMngr.koerperSchwer.Length;//Anzahl der Wörter im Array
		
		// Koerper uses the same ratio and clamp.
		float koerperErmittelteProzentvalue = (float)anzahlGesuchterWorteKoerper/(float)anzahlKeyWorteKoerper;//Prozentualer Anteil der geschafften Wörter
		if(koerperErmittelteProzentvalue>1)//Wenn man mehr als 100% erhält
		{
			koerperErmittelteProzentvalue=1;//Auf 100% begrenzen
		}
		
		//Den resultierenden Fortschritts-Balken bekommen
		iTween.ScaleTo(GameObject.Find("KoerperBalkenInner"), iTween.Hash("easetype", "linear", "x", koerperErmittelteProzentvalue*1.2f, "time", .4f, "delay", .75f));
		GameObject.Find("ProzentKoerperTxt").GetComponent<Text>().text=(koerperErmittelteProzentvalue*100).ToString("0")+" %";

		///////////////////////
		//Laender
		int anzahlGesuchterWorteLaender=0;
		anzahlGesuchterWorteLaender = Mathf.RoundToInt(_woerterMngr.laenderLeicht.Length*_woerterMngr.geschafftProzentlaenderLeicht);//...gesucht, wenn man  nach Prozent die gelösten bekommt.
		anzahlGesuchterWorteLaender += Mathf.RoundToInt(_woerterMngr.laenderNormal.Length*_woerterMngr.geschafftProzentlaenderNormal);//...gesucht, wenn man  nach Prozent die gelösten bekommt.
		anzahlGesuchterWorteLaender += Mathf.RoundToInt(_woerterMngr.laenderSchwer.Length*_woerterMngr.geschafftProzentlaenderSchwer);//...gesucht, wenn man  nach Prozent die gelösten bekommt.
		
		int anzahlKeyWorteLaender=0;
		anzahlKeyWorteLaender = _woerterMngr.laenderLeicht.Length;//Anzahl der Wörter im Array
		anzahlKeyWorteLaender += _woerterMngr.laenderNormal.Length;//Anzahl der Wörter im Array
		anzahlKeyWorteLaender += _woerterMngr.laenderSchwer.Length;//Anzahl der Wörter im Array
		
		// Laender uses the same ratio. Its tween starts first of all, at 0.4 s.
		float laenderErmittelteProzentvalue = (float)anzahlGesuchterWorteLaender/(float)anzahlKeyWorteLaender;//Prozentualer Anteil der geschafften Wörter
		if(laenderErmittelteProzentvalue>1)//Wenn man mehr als 100% erhält
		{
			laenderErmittelteProzentvalue=1;//Auf 100% begrenzen
		}
		
		//Den resultierenden Fortschritts-Balken bekommen
		iTween.ScaleTo(GameObject.Find("LaenderBalkenInner"), iTween.Hash("easetype", "linear", "x", laenderErmittelteProzentvalue*1.2f, "time", .4f, "delay", .4f));
		GameObject.Find("ProzentLaenderTxt").GetComponent<Text>().text=(laenderErmittelteProzentvalue*100).ToString("0")+" %";
		
		///////////////////////
		//Marken
		int anzahlGesuchterWorteMarken=0;
		anzahlGesuchterWorteMarken = Mathf.RoundToInt(_woerterMngr.markenLeicht.Length*_woerterMngr.geschafftProzentmarkenLeicht);//...gesucht, wenn man  nach Prozent die gelösten bekommt.
		anzahlGesuchterWorteMarken += Mathf.RoundToInt(_woerterMngr.markenNormal.Length*_woerterMngr.geschafftProzentmarkenNormal);//...gesucht, wenn man  nach Prozent die gelösten bekommt.
		anzahlGesuchterWorteMarken += Mathf.RoundToInt(_woerterMngr.markenSchwer.Length*_woerterMngr.geschafftProzentmarkenSchwer);//...gesucht, wenn man  nach Prozent die gelösten bekommt.
		
		int anzahlKeyWorteMarken=0;
		anzahlKeyWorteMarken = _woerterMngr.markenLeicht.Length;//Anzahl der Wörter im Array
		anzahlKeyWorteMarken += _woerterMngr.markenNormal.Length;//Anzahl der Wörter im Array
		anzahlKeyWorteMarken += _woerterMngr.markenSchwer.Length;//Anzahl der Wörter im Array
		
		// Marken uses the same ratio. It shares the 0.45 s delay with Comics, so both bars animate
		// together.
		float markenErmittelteProzentvalue = (float)anzahlGesuchterWorteMarken/(float)anzahlKeyWorteMarken;//Prozentualer Anteil der geschafften Wörter
		if(markenErmittelteProzentvalue>1)//Wenn man mehr als 100% erhält
		{
			markenErmittelteProzentvalue=1;//Auf 100% begrenzen
		}
		
		//Den resultierenden Fortschritts-Balken bekommen
		iTween.ScaleTo(GameObject.Find("MarkenBalkenInner"), iTween.Hash("easetype", "linear", "x", markenErmittelteProzentvalue*1.2f, "time", .4f, "delay", .45f));
		GameObject.Find("ProzentMarkenTxt").GetComponent<Text>().text=(markenErmittelteProzentvalue*100).ToString("0")+" %";

		///////////////////////

		//Nahrung
		int anzahlGesuchterWorteNahrung=0;
		anzahlGesuchterWorteNahrung = Mathf.RoundToInt(_woerterMngr.nahrungLeicht.Length*_woerterMngr.geschafftProzentnahrungLeicht);//...gesucht, wenn man  nach Prozent die gelösten bekommt.
		anzahlGesuchterWorteNahrung += Mathf.RoundToInt(_woerterMngr.nahrungNormal.Length*_woerterMngr.geschafftProzentnahrungNormal);//...gesucht, wenn man  nach Prozent die gelösten bekommt.
		anzahlGesuchterWorteNahrung += Mathf.RoundToInt(_woerterMngr.nahrungSchwer.Length*_woerterMngr.geschafftProzentnahrungSchwer);//...gesucht, wenn man  nach Prozent die gelösten bekommt.
		
		int anzahlKeyWorteNahrung=0;
		anzahlKeyWorteNahrung = _woerterMngr.nahrungLeicht.Length;//Anzahl der Wörter im Array
		anzahlKeyWorteNahrung += _woerterMngr.nahrungNormal.Length;//Anzahl der Wörter im Array
		anzahlKeyWorteNahrung += _woerterMngr.nahrungSchwer.Length;//Anzahl der Wörter im Array
		
		// Nahrung uses the same ratio. It shares the 0.6 s delay with Film.
		float nahrungErmittelteProzentvalue = (float)anzahlGesuchterWorteNahrung/(float)anzahlKeyWorteNahrung;//Prozentualer Anteil der geschafften Wörter
		if(nahrungErmittelteProzentvalue>1)//Wenn man mehr als 100% erhält
		{
			nahrungErmittelteProzentvalue=1;//Auf 100% begrenzen
		}
		
		//Den resultierenden Fortschritts-Balken bekommen
		iTween.ScaleTo(GameObject.Find("NahrungBalkenInner"), iTween.Hash("easetype", "linear", "x", nahrungErmittelteProzentvalue*1.2f, "time", .4f, "delay", .6f));
		// ToString("0") rounds to a whole number, so 0.995 shows as "100 %" even though the bar is
		// short of full.
		GameObject.Find("ProzentNahrungTxt").GetComponent<Text>().text=(nahrungErmittelteProzentvalue*100).ToString("0")+" %";

		///////////////////////
		//----------- Waagen berechnen ENDE -----------
	}
}
