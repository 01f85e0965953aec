/*
 * Drives the Menu scene from its first start: the main menu, three category pages, the difficulty
 * page, the side panels, sound, the rating prompt and quitting. Tests seed stars and solved-word
 * lists through Prefs, click buttons by object name, and read back texts, bar scales and stored
 * keys. The back key walks the same path in reverse: from a category page to the main menu, then
 * to the quit panel, then out of the game. Store, rating and more-games actions are checked
 * through the logged output.
 */
using System;
using UnityEngine;
using Xunit;

/// <summary>The Menu scene: main menu, category pages, difficulties, panels, sound, rating, quit.</summary>
public class MenuTests : GameTest
{
	[Fact]
	public void OpeningTheGameShowsTheMainMenuWithSoundOnAndStoresTheFirstStart()
	{
		Start("Menu");
		Assert.True(Shown("PlayMenuBtn"));
		Assert.False(Shown("Kat1"));
		// A first start stores sound as on and records the first-start time that the rating prompt
		// measures from, yet shows no prompt.
		Assert.Equal(1, PlayerPrefs.GetInt("SoundAnAus"));
		Assert.True(Shown("SoundAn"));
		Assert.False(Shown("SoundAus"));
		Assert.True(GameObject.Find("SoundManager").GetComponent<AudioSource>().isPlaying);
		Assert.True(PlayerPrefs.HasKey("appBewertenZeit"));
		Assert.False(Shown("AppBewerten"));
	}

	[Fact]
	public void PlayShowsPageOneWithTheStarsTheLocksTheStarsOpenAndTheProgress()
	{
		Prefs("Sterne", 2600, "geschaffteWorteComicsLeicht", Played(93));
		Start("Menu");
		Click("PlayMenuBtn");
		Assert.False(Shown("MainMenu"));
		Assert.Equal("2600", Text("StarsTxt"));
		// 2600 stars open these four categories but not Nahrung, so its lock stays.
		foreach (var kat in new[] { "Geschichte", "Koerper", "Laender", "Marken" })
			Assert.False(Shown(kat + "Locked"));
		Assert.True(Shown("NahrungLocked"));
		// 93 of 93 + 61 + 64 words
		Assert.Equal("43 %", Text("ProzentComicsTxt"));
		// 93 / 218 is about 0.427, shown rounded as 43 %. The inner bar is scaled to that share of
		// 1.2, which is its full width.
		Assert.Equal(93f / 218 * 1.2f, ScaleX("ComicsBalkenInner"), 3);
		Assert.Equal("0 %", Text("ProzentFilmTxt"));
	}

	[Fact]
	public void CategoryPagesStepForwardAndBack()
	{
		Prefs("geschaffteWorteSuessigkeitenSchwer", Played(52));
		Start("Menu");
		Click("PlayMenuBtn");
		Click("NextKat1");
		Assert.True(Shown("Kat2") && !Shown("Kat1"));
		Assert.Equal("0", Text("StarsTxt"));
		Click("PrevKat2");
		Assert.True(Shown("Kat1") && !Shown("Kat2"));
		Click("NextKat1");
		Click("NextKat2");
		Assert.True(Shown("Kat3") && !Shown("Kat2"));
		// The 52 hard Suessigkeiten words count toward the share of the whole category across all
		// its difficulties.
		Assert.Equal("26 %", Text("ProzentSuessigkeitenTxt"));
		Click("PrevKat3");
		Assert.True(Shown("Kat2") && !Shown("Kat3"));
		Click("ExitChooseKat");
		Assert.True(Shown("MainMenu") && !Shown("Kat2"));
	}

	[Fact]
	public void BackKeyOnPageThreeGoesToPageTwo()
	{
		Start("Menu");
		Click("PlayMenuBtn");
		Click("NextKat1");
		Click("NextKat2");
		Assert.True(Shown("Kat3"));
		Back();
		Assert.True(Shown("Kat2") && !Shown("Kat3"));
		Back();
		Assert.True(Shown("Kat1") && !Shown("Kat2"));
	}

	[Fact]
	public void AFreeCategoryShowsItsDifficultiesAndADifficultyStartsMain()
	{
		Prefs("geschaffteWorteFilmNormal", Played(39));
		Start("Menu");
		Click("PlayMenuBtn");
		Click("Film");
		Assert.True(Shown("ChooseSchw") && !Shown("Kat1"));
		Assert.Equal("Film", PlayerPrefs.GetString("AktiveKategorie"));
		Assert.True(Shown("FilmIcon"));
		// The category is shown by its English label, Movies, while AktiveKategorie keeps Film.
		Assert.Equal("Movies", Text("KatTxt"));
		Assert.Equal("0 %", Text("LeichtProzessTxt"));
		// 39 of the 117 normal Film words is 33 %, and the difficulty bar is scaled like a
		// category bar, to the share times 1.2.
		Assert.Equal("33 %", Text("MittelProzessTxt"));
		Assert.Equal(39f / 117 * 1.2f, ScaleX("ProzessMittel"), 3);
		Assert.Equal("0 %", Text("SchwerProzessTxt"));
		Click("normal");
		Assert.Equal("normal", PlayerPrefs.GetString("Schwierigkeit"));
		// Choosing a difficulty stores it and loads build index 1, where the label still reads
		// Movies.
		Assert.Equal(1, UnityEngine.SceneManagement.SceneManager.GetActiveScene().buildIndex);
		Assert.Equal("Movies", Text("KatTxt"));
	}

	[Fact]
	public void TheDifficultyPageShowsOneTileAfterAnotherVisit()
	{
		Start("Menu");
		Click("PlayMenuBtn");
		Click("Comics");
		Click("ExitChooseKat");
		Click("PlayMenuBtn");
		Click("Computer");
		// A second visit to the difficulty page leaves a single category tile rather than one per
		// visit.
		Assert.Single(Engine.Objects, g => g.name == "KategorieGO(Clone)");
		Assert.Equal("Computer", Text("KatTxt"));
	}

	[Fact]
	public void ALockedCategoryShowsOneHintUntilItIsClicked()
	{
		Prefs("Sterne", 999);
		Start("Menu");
		Click("PlayMenuBtn");
		Click("Geschichte");
		Assert.True(Shown("Kat1") && !Shown("ChooseSchw"));
		// 999 stars fall one short of the 1000 that History needs, so the page stays and a hint
		// names the price.
		Assert.Equal("You have not enough stars! For the category HISTORY you need 1000 stars", Text("ZuWenigTxt"));
		Click("Geschichte");
		// A second click on the locked category adds no second hint.
		Assert.Single(Engine.Objects, g => g.name == "HinweisZuWenigSterne(Clone)");
		Click("HinweisZuWenigSterne(Clone)");
		Assert.False(Shown("HinweisZuWenigSterne(Clone)"));
	}

	[Fact]
	public void APressThatLeavesTheButtonDoesNothing()
	{
		Start("Menu");
		var play = GameObject.Find("PlayMenuBtn");
		// A press that leaves the button before release must not fire the button's action.
		Engine.Send(play, "OnMouseDown");
		Engine.Send(play, "OnMouseExit");
		Engine.Send(play, "OnMouseUp");
		Engine.Settle();
		Assert.True(Shown("MainMenu") && !Shown("Kat1"));
	}

	[Fact]
	public void BackKeyStepsBackThenAsksThenQuits()
	{
		Start("Menu");
		Click("PlayMenuBtn");
		Back();
		Assert.True(Shown("MainMenu") && !Shown("Kat1"));
		Back();
		Assert.True(Shown("Quit") && !Shown("MainMenu"));
		// The first back from the main menu only opens the quit panel; the second back quits.
		Assert.False(Application.quit);
		Back();
		Assert.True(Application.quit);
	}

	[Fact]
	public void QuitPanelQuitsOrGoesBack()
	{
		Start("Menu");
		Back();
		Click("NoQuit");
		Assert.True(Shown("MainMenu") && !Shown("Quit"));
		Back();
		Click("YesQuit");
		Assert.True(Application.quit);
	}

	[Fact]
	public void MoreGamesOpensAStorePage()
	{
		Start("Menu");
		Click("MoreGamesBtn");
		Assert.True(Shown("MoreGames") && !Shown("MainMenu"));
		// A game tile opens its store page, which shows up as an OpenURL line in the output.
		Assert.Contains("OpenURL https://play.google.com/store/apps/details?id=com.talvorix.Piper", Output(() => Click("Piper")));
		Click("ExitMore");
		Assert.True(Shown("MainMenu") && !Shown("MoreGames"));
	}

	[Fact]
	public void TheShopGrantsNothingUnpaid()
	{
		Prefs("Sterne", 100);
		Start("Menu");
		Click("ShopBtn");
		Assert.True(Shown("Shop") && !Shown("MainMenu"));
		// Unpaid purchases only log that they were not paid. The stars stay at 100, and NoAds is
		// not set.
		var output = Output(() => { Click("8000Sterne"); Click("Werbung"); });
		Assert.Contains("talvorix.wortsalaten.sterne8000 not paid", output);
		Assert.Contains("talvorix.wortsalaten.noads not paid", output);
		Assert.Equal(100, PlayerPrefs.GetInt("Sterne"));
		Assert.False(PlayerPrefs.HasKey("NoAds"));
		Click("ExitShop");
		Assert.True(Shown("MainMenu") && !Shown("Shop"));
	}

	[Fact]
	public void HowToShowsAndHidesTheHelp()
	{
		Start("Menu");
		Click("HowtoBtn");
		Assert.True(Shown("HowTo"));
		Click("ExitHowTo");
		Assert.False(Shown("HowTo"));
	}

	[Fact]
	public void SoundTogglesOffAndOn()
	{
		Start("Menu");
		var music = GameObject.Find("SoundManager").GetComponent<AudioSource>();
		Click("SoundManager");
		Assert.Equal(0, PlayerPrefs.GetInt("SoundAnAus"));
		Assert.True(Shown("SoundAus") && !Shown("SoundAn"));
		// Each toggle stores 0 or 1, swaps the two icons, and stops or restarts the music.
		Assert.False(music.isPlaying);
		Click("SoundManager");
		Assert.Equal(1, PlayerPrefs.GetInt("SoundAnAus"));
		Assert.True(Shown("SoundAn") && !Shown("SoundAus"));
		Assert.True(music.isPlaying);
	}

	static void StartedDaysAgo(double days)
	{
		// Moves the stored first-start time back by the given number of days, written as the text
		// of its DateTime.ToBinary value.
		PlayerPrefs.SetString("appBewertenZeit", DateTime.Now.AddDays(-days).ToBinary().ToString());
		PlayerPrefs.Save();
	}

	[Fact]
	public void TheRatingPromptComesADayLaterAndRatingEndsItForGood()
	{
		Start("Menu");
		// After 0.9 days it is too soon for the prompt; after 1.1 days it is late enough.
		StartedDaysAgo(0.9);
		Start("Menu");
		Assert.False(Shown("AppBewerten"));
		StartedDaysAgo(1.1);
		Start("Menu");
		Assert.True(Shown("AppBewerten"));
		// Saying no hides the prompt without storing HatBewertet, so it can come again. Rating
		// stores Ja and ends the prompt, even after two more days.
		Click("NeinBewerten");
		Assert.False(Shown("AppBewerten"));
		Assert.False(PlayerPrefs.HasKey("HatBewertet"));
		StartedDaysAgo(2);
		Start("Menu");
		Assert.Contains("OpenURL", Output(() => Click("YesRateBtn")));
		Assert.False(Shown("AppBewerten"));
		Assert.Equal("Ja", PlayerPrefs.GetString("HatBewertet"));
		StartedDaysAgo(2);
		Start("Menu");
		Assert.False(Shown("AppBewerten"));
	}

	[Fact]
	public void RateButtonOpensTheStoreAndEndsThePrompt()
	{
		Start("Menu");
		Assert.Contains("OpenURL", Output(() => Click("RateBtn")));
		// The main menu's rate button also stores Ja, so the prompt does not come later.
		Assert.Equal("Ja", PlayerPrefs.GetString("HatBewertet"));
	}
}
