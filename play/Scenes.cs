// The editor's part: the Menu and Main scenes built from the game's own components and wired as the
// editor would (field values, arrays, the names that scripts look up, prefabs kept out of the scene).
// Art and sound are blank placeholders.
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public static class Scenes
{
	/// <summary>
	/// One blank clip, shared by every click sound here and by every sound field of GameManager.
	/// </summary>
	static readonly AudioClip Clip = new AudioClip();

	/// <summary>The categories in the order of KatTitleMngr's switch, the order of its Icons.</summary>
	static readonly string[] Kategorien = { "Berufe", "Comics", "Computer", "DStaedte", "Film", "Fussball", "Geschichte", "Koerper", "Laender", "Marken", "Mode", "Musiker", "Nahrung", "Namen", "Naturwissenschaften", "Pflanzen", "Promis", "Religion", "Sport", "Staedte", "Suessigkeiten", "Tiere" };

	/// <summary>Registers the scenes in build order: Menu (0), Main (1).</summary>
	public static void Register()
	{
		// AddScene drops an entry of the same name before adding, so calling Register again, as
		// each GameTest does, keeps Menu at index 0 and Main at 1 instead of adding duplicates.
		Engine.AddScene("Menu", BuildMenu);
		Engine.AddScene("Main", BuildMain);
	}

	/// <summary>
	/// A new GameObject joins Engine.roots at once, and a parent moves it into that parent's
	/// children. The order of creation is the order in which Engine starts and updates scripts, and
	/// in which GameObject.Find and clicks by name search.
	/// </summary>
	static GameObject Go(string name, GameObject parent = null, bool active = true)
	{
		var go = new GameObject(name);
		if (parent != null) go.transform.SetParent(parent.transform);
		// While a scene is being built, Engine.Enable returns at once, so this never runs OnEnable
		// here. Engine.Load enables the roots once the builder returns. An object made inactive
		// stays off until a script shows it.
		go.SetActive(active);
		return go;
	}

	static Text Txt(string name, GameObject parent)
	{
		return Go(name, parent).AddComponent<Text>();
	}

	/// <summary>A sprite button with its script and the blank click sound.</summary>
	static T Btn<T>(string name, GameObject parent) where T : MonoBehaviour, new()
	{
		var go = Go(name, parent);
		// The sprite and collider only stand where a real button has them. Engine counts an object
		// as clickable by an OnMouseDown or OnMouseUp method on its scripts.
		go.AddComponent<SpriteRenderer>();
		go.AddComponent<BoxCollider2D>();
		var script = go.AddComponent<T>();
		// GetField without binding flags finds only a public field; a script with no public
		// clickSnd is left as it is.
		typeof(T).GetField("clickSnd")?.SetValue(script, Clip);
		return script;
	}

	/// <summary>A KatTitleMngr with one inactive icon a category and its title text.</summary>
	static void Title(GameObject go)
	{
		var title = go.AddComponent<KatTitleMngr>();
		// There is one icon slot for each entry of Kategorien, at the same index, so the array
		// always has 22 entries.
		title.Icons = new GameObject[Kategorien.Length];
		for (int i = 0; i < Kategorien.Length; i++)
			title.Icons[i] = Go(Kategorien[i] + "Icon", go, false);
		title.KatTxt = Txt("KatTxt", go);
	}

	/// <summary>A category page: a ChooseKat tile, bar and percent text a category; the tiles that cost
	/// stars carry a lock icon, returned in the page's order.</summary>
	static GameObject[] Page(GameObject page, MainMenuManager mm, GameObject hinweis, string[] kats, int[] sterne)
	{
		var locks = new List<GameObject>();
		// kats and sterne are read side by side, so sterne needs at least as many entries as kats.
		for (int i = 0; i < kats.Length; i++)
		{
			var kat = Btn<ChooseKat>(kats[i], page);
			kat.mmMngr = mm;
			kat.type = kats[i];
			kat.benSterne = sterne[i];
			kat.HinweisZuWenigSterne = hinweis;
			// Bars and percent texts are siblings of the tile on the page, not its children. Only
			// the Pflanzen bar leaves the kat + BalkenInner naming.
			Go(kats[i] == "Pflanzen" ? "PflanzenProzessBalkenInner" : kats[i] + "BalkenInner", page);
			Txt("Prozent" + kats[i] + "Txt", page);
			// The lock is a child of the tile, so it hides with it. On page 1 the costs 0, 0, 0,
			// 1000, 1500, 2000, 2500, 4000 give five locks, Geschichte through Nahrung, in that
			// order. Pages 2 and 3 lock every tile.
			if (sterne[i] > 0) locks.Add(Go(kats[i] + "Locked", kat.gameObject));
		}
		Btn<ExitChooseKat>("ExitChooseKat", page).mmMngr = mm;
		return locks.ToArray();
	}

	static void BuildMenu()
	{
		// This is the first root, so its scripts start and update before every other script of the
		// Menu scene.
		var mm = Go("MainMenuManager").AddComponent<MainMenuManager>();
		var woerter = Go("WoerterMngr").AddComponent<WoerterMngrScript>();
		var bewerten = Go("BewertenMngr").AddComponent<BewertenMngr>();
		// AppBewerten and every panel below except MainMenu start inactive, so MainMenu is the
		// only panel shown when the scene loads.
		bewerten.AppBewertenGO = Go("AppBewerten", null, false);
		Btn<YesRateBtn>("YesRateBtn", bewerten.AppBewertenGO);
		Btn<NeinBewerten>("NeinBewerten", bewerten.AppBewertenGO);

		var main = mm.MainMenuGO = Go("MainMenu");
		Btn<PlayMenuBtn>("PlayMenuBtn", main).mmMngr = mm;
		Btn<MoreGamesBtn>("MoreGamesBtn", main).mmMngr = mm;
		Btn<ShopBtn>("ShopBtn", main).mmMngr = mm;
		var howto = Btn<HowtoBtn>("HowtoBtn", main);
		howto.HowToGo = Go("HowTo", main, false);
		Btn<ExitHowTo>("ExitHowTo", howto.HowToGo);
		var sound = Btn<SoundManager>("SoundManager", main);
		sound.SoundAn = Go("SoundAn", sound.gameObject);
		sound.SoundAus = Go("SoundAus", sound.gameObject);
		sound.asrc = sound.gameObject.AddComponent<AudioSource>();
		Btn<RateBtn>("RateBtn", main);

		var more = mm.MoreGamesGO = Go("MoreGames", null, false);
		Btn<LinkBtn>("Piper", more).type = "Piper";
		Btn<LinkBtn>("Bubble", more).type = "Bubble";
		Btn<ExitMore>("ExitMore", more).mmMngr = mm;

		var quit = mm.QuitGO = Go("Quit", null, false);
		Btn<YesQuit>("YesQuit", quit);
		Btn<NoQuit>("NoQuit", quit).mmMngr = mm;

		// This is a prefab outside the scene: it neither runs nor shows until a clone is made. The
		// one object is handed to every tile of all three pages.
		var hinweis = Engine.Prefab("HinweisZuWenigSterne");
		hinweis.AddComponent<SpriteRenderer>();
		hinweis.AddComponent<BoxCollider2D>();
		hinweis.AddComponent<ZuWenigSterne>();
		Txt("ZuWenigTxt", hinweis);

		// Page 3 stands above page 2: NextKat2 shows page 3 while page 2 still shows, and the bars and
		// texts that both pages name are then found on page 3 first.
		var kat1 = mm.Kat1GO = Go("Kat1", null, false);
		var kat3 = mm.Kat3GO = Go("Kat3", null, false);
		var kat2 = mm.Kat2GO = Go("Kat2", null, false);

		var k1 = kat1.AddComponent<Kat1Manager>();
		k1._woerterMngr = woerter;
		k1.StarsTxt = Txt("StarsTxt", kat1);
		k1.lockedIcons = Page(kat1, mm, hinweis, new[] { "Comics", "Computer", "Film", "Geschichte", "Koerper", "Laender", "Marken", "Nahrung" }, new[] { 0, 0, 0, 1000, 1500, 2000, 2500, 4000 });
		Btn<NextKat1>("NextKat1", kat1).mmMngr = mm;

		var k2 = kat2.AddComponent<Kat2Manager>();
		k2._woerterMngr = woerter;
		k2.StarsTxt = Txt("StarsTxt", kat2);
		// Promis, Religion, Sport, Tiere and Staedte stand on both page 2 and page 3, with the
		// same star costs.
		k2.lockedIcons = Page(kat2, mm, hinweis, new[] { "Naturwissenschaften", "Pflanzen", "Promis", "Religion", "Sport", "Tiere", "Staedte" }, new[] { 5000, 5500, 6000, 6500, 7000, 7500, 8500 });
		Btn<PrevKat2>("PrevKat2", kat2).mmMngr = mm;
		Btn<NextKat2>("NextKat2", kat2).mmMngr = mm;

		var k3 = kat3.AddComponent<Kat3Manager>();
		k3._woerterMngr = woerter;
		k3.StarsTxt = Txt("StarsTxt", kat3);
		k3.lockedIcons = Page(kat3, mm, hinweis, new[] { "Promis", "Religion", "Sport", "Suessigkeiten", "Tiere", "Staedte" }, new[] { 6000, 6500, 7000, 7500, 8000, 8500 });
		Btn<PrevKat3>("PrevKat3", kat3).mmMngr = mm;

		var schw = mm.ChooseSchwGO = Go("ChooseSchw", null, false);
		// KategorieGO stays out of the scene with its KatTitleMngr, 22 hidden icons and KatTxt;
		// ChooseSchwManager only gets a reference to it.
		var kategorie = Engine.Prefab("KategorieGO");
		Title(kategorie);
		var schwMngr = Go("ChooseSchwManager", schw).AddComponent<ChooseSchwManager>();
		schwMngr._woerterMngr = woerter;
		schwMngr.KategorienGO = kategorie;
		foreach (var stufe in new[] { "Leicht", "Mittel", "Schwer" })
		{
			// The Leicht, Mittel and Schwer bars and texts are plain objects, while the three
			// buttons carry the types einfach, normal and schwer.
			Go("Prozess" + stufe, schw);
			Txt(stufe + "ProzessTxt", schw);
		}
		foreach (var type in new[] { "einfach", "normal", "schwer" })
			Btn<ChooseSchwBtn>(type, schw).type = type;
		// This is another ExitChooseKat besides the one on each category page. A click by name
		// takes the first active one in root order.
		Btn<ExitChooseKat>("ExitChooseKat", schw).mmMngr = mm;

		var shop = mm.ShopGO = Go("Shop", null, false);
		foreach (var type in new[] { "2000Sterne", "4000Sterne", "8000Sterne", "Werbung" })
			Btn<BuyRealItem>(type, shop).type = type;
		Btn<ExitShop>("ExitShop", shop).mmMngr = mm;
	}

	/// <summary>13 places a row: circles, or inactive letters with an Animator and a child Text.</summary>
	static GameObject[] Row(string name, string item, bool letters)
	{
		var row = Go(name);
		var items = new GameObject[13];
		for (int i = 0; i < items.Length; i++)
		{
			// Circles are active and letters start inactive, named item plus 1 to 13. For example,
			// Row("Kreise1", "Kreis", false) gives Kreis1 to Kreis13 under a new root Kreise1.
			items[i] = Go(item + (i + 1), row, !letters);
			if (letters)
			{
				items[i].AddComponent<Animator>();
				Txt("Txt", items[i]);
			}
		}
		return items;
	}

	static GameObject Character<T>(string name) where T : MonoBehaviour, new()
	{
		var go = Go(name);
		go.AddComponent<T>();
		go.AddComponent<Animator>();
		go.AddComponent<Rigidbody2D>();
		go.AddComponent<BoxCollider2D>().isTrigger = true;
		return go;
	}

	static void BuildMain()
	{
		// Stands first, so that its Start fills the word lists before GameManager.Start reads them.
		var woerter = Go("WoerterMngr").AddComponent<WoerterMngrScript>();
		// This fills the public fields Erfolg1 to Erfolg22 by name with prefabs of the same names.
		// GetField gives null for a missing field, and SetValue then throws a
		// NullReferenceException.
		for (int i = 1; i <= 22; i++)
			typeof(WoerterMngrScript).GetField("Erfolg" + i).SetValue(woerter, Engine.Prefab("Erfolg" + i));

		var gm = Go("GameManager").AddComponent<GameManager>();
		gm.woerterMngr = woerter;
		// The chained assignment gives all five sound fields the same blank Clip.
		gm.SternAudio = gm.BuchstabeKorrekt = gm.BuchstabeFalsch = gm.GewonnenSnd = gm.VerlorenSnd = Clip;
		gm.Kreise1 = Row("Kreise1", "Kreis", false);
		gm.Kreise2 = Row("Kreise2", "Kreis", false);
		gm.KorrekteBuchstaben1 = Row("KorrekteBuchstaben1", "Buchstabe", true);
		gm.KorrekteBuchstaben2 = Row("KorrekteBuchstaben2", "Buchstabe", true);
		gm.BuchstabenUnten = Go("BuchstabenUnten");

		// The letter tile is a prefab: it is out of the scene and never starts itself. Instantiate
		// copies its components, its fields and its child Txt.
		var tile = gm.Buchstabe = Engine.Prefab("Buchstabe");
		tile.AddComponent<SpriteRenderer>();
		tile.AddComponent<BoxCollider2D>();
		tile.AddComponent<Rigidbody2D>();
		tile.AddComponent<Animator>();
		tile.AddComponent<BoxClicked>();
		Txt("Txt", tile);

		var mainChar = Character<MainChar>("MainChar");
		gm.MainCharAni = mainChar.GetComponent<Animator>();
		gm.MainCharRgb = mainChar.GetComponent<Rigidbody2D>();
		var enemyChar = Character<EnemyChar>("EnemyChar");
		gm.EnemyCharAni = enemyChar.GetComponent<Animator>();
		gm.EnemyCharRgb = enemyChar.GetComponent<Rigidbody2D>();
		gm.lifeBalken = Go("LifeBalken").transform;
		gm.LifeBalkenEnemy = Go("LifeBalkenEnemy").transform;

		// Won and KatDurch start hidden.
		var won = gm.wonGO = Go("Won", null, false);
		Txt("KatLabel", won);
		gm.katFortschrittBalken = Go("KatFortschrittBalken", won).transform;
		gm.SternGO = Go("SternGO", won);
		gm.SterneText = Txt("SterneText", won);
		Btn<NextWordBtn>("NextWordBtn", won);
		Btn<MainBackBtn>("MainBackBtn", won);

		var durch = gm.KatDurchGO = Go("KatDurch", null, false);
		Btn<JaNochEinmal>("JaNochEinmal", durch);
		Btn<NeinNochEinmalBtn>("NeinNochEinmalBtn", durch);

		// In Main the category title lives in the scene, active, with its 22 icons hidden.
		Title(Go("KatTitleMngr"));
		Go("Camera").AddComponent<CameraMainScene>();
		// This second MainBackBtn sits at the root and is active from the start. Won is built
		// earlier, so while Won shows, a click on MainBackBtn reaches Won's button; otherwise it
		// reaches this one.
		Btn<MainBackBtn>("MainBackBtn", null);
	}
}
