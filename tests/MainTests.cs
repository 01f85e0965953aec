/*
 * Drives the Main scene through the shared GameTest helpers. Each test seeds PlayerPrefs, starts
 * the scene, then clicks tiles and buttons and reads back the dealt word, the circle rows, the
 * tile texts, the life bars and the stored keys. The category, the difficulty and the stored list
 * of solved words decide which word is dealt, so most tests seed a list that leaves one or two
 * known words. The private helpers find tiles by their clone name and turn a word into the taps
 * that solve it or miss it.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>The Main scene: the word, the letters, winning, losing, the next word, a finished category, ads.</summary>
public class MainTests : GameTest
{
	// comicsSchwer ends in "Thumper", "Tramp" (64 words); markenLeicht ends in "Ralph Lauren" (42 words).
	void Comics(int played)
	{
		// Seeds the hard Comics list as solved up to played words. With 63 of 64 only Tramp is
		// left; with 62, Thumper and Tramp remain.
		Prefs("AktiveKategorie", "Comics", "Schwierigkeit", "schwer", "geschaffteWorteComicsSchwer", Played(played));
	}

	/// <summary>
	/// Reads the letter on every dealt tile, found by its clone name. The order follows
	/// Engine.Objects, so repeated calls on the same deal list the tiles in the same order, and
	/// Wrong relies on that.
	/// </summary>
	static string[] Tiles => Engine.Objects.Where(g => g.name == "Buchstabe(Clone)").Select(g => g.GetComponentInChildren<UnityEngine.UI.Text>().text).ToArray();

	static string[] Letters(string row) =>
		GameObject.Find(row).transform.GetComponentsInChildren<UnityEngine.UI.Text>().Select(t => t.text).ToArray();

	/// <summary>
	/// One is subtracted because GetComponentsInChildren also returns the row's own Transform. A
	/// row of five circles yields six transforms.
	/// </summary>
	static int Circles(string row) => GameObject.Find(row).GetComponentsInChildren<Transform>().Length - 1;

	/// <summary>
	/// Takes the first count tiles whose letter is not in the word, compared in upper case. Because
	/// the tile order is stable, Wrong(Word, 6).Last() is a sixth miss that differs from the five
	/// already tapped.
	/// </summary>
	static string[] Wrong(string word, int count) =>
		Tiles.Where(t => !word.ToUpper().Contains(t)).Take(count).ToArray();

	static void Tap(params string[] letters)
	{
		foreach (var letter in letters) Click(letter);
	}

	/// <summary>
	/// Taps each distinct letter once, with spaces dropped and letters upper-cased. For example,
	/// Ralph Lauren becomes R, A, L, P, H, U, E, N.
	/// </summary>
	static void Solve() => Tap(Word.Replace(" ", "").ToUpper().Distinct().Select(c => c.ToString()).ToArray());

	[Fact]
	public void MainDealsAnUnplayedWordAsTilesWithFillers()
	{
		Comics(63);
		Start("Main");
		Assert.Equal("Tramp", Word);
		Assert.Equal(5, Circles("Kreise1"));
		Assert.Equal(0, Circles("Kreise2"));
		// Tramp has five distinct letters, and the hard difficulty adds twelve fillers.
		Assert.Equal(5 + 12, Tiles.Length);
		Assert.True(Shown("ComicsIcon"));
		Assert.Equal("Comics", Text("KatTxt"));
	}

	[Fact]
	public void FillersAreNeverLettersOfTheWordAndComeByDifficulty()
	{
		foreach (var (schwierigkeit, fillers) in new[] { ("einfach", 8), ("normal", 10), ("schwer", 12) })
		{
			Prefs("AktiveKategorie", "Tiere", "Schwierigkeit", schwierigkeit);
			Start("Main");
			var letters = Word.Replace(" ", "").ToUpper().Distinct().Count();
			Assert.Equal(letters + fillers, Tiles.Length);
			// Fillers are counted as tiles absent from the word, so a filler that repeated a
			// letter of the word would break this count.
			Assert.Equal(fillers, Tiles.Count(t => !Word.ToUpper().Contains(t)));
		}
	}

	[Fact]
	public void ARightLetterShowsEverywhereAndAWrongOneCostsASixth()
	{
		Prefs("AktiveKategorie", "Staedte", "Schwierigkeit", "einfach", "geschaffteWorteStaedteLeicht", Played(19) + ",1,1");
		Start("Main");
		Assert.Equal("Albuquerque", Word);
		Tap("U");
		Assert.Equal(new[] { "U", "U", "U" }, Letters("KorrekteBuchstaben1"));
		// Albuquerque has seven distinct letters (A, L, B, U, Q, E, R). One right letter therefore
		// takes a seventh off the enemy bar, while the player's bar stays full.
		Assert.Equal(1 - 1f / 7, ScaleX("LifeBalkenEnemy"), 4);
		Assert.Equal(1f, ScaleX("LifeBalken"));
		Tap(Wrong(Word, 1));
		// A miss costs one of six lives: 1 - 1/6 = 5/6.
		Assert.Equal(5f / 6, ScaleX("LifeBalken"), 4);
		Assert.False(Shown("Won"));
	}

	[Fact]
	public void SolvingTheWordWinsItsStarsAndProgress()
	{
		Prefs("Sterne", 40);
		Comics(62);
		Start("Main");
		var index = System.Array.IndexOf(new[] { "Thumper", "Tramp" }, Word);
		Assert.NotEqual(-1, index);
		Solve();
		Assert.True(Shown("Won"));
		Assert.Equal("Comics", Text("KatLabel"));
		// The category bar moves to 63 of 64, and winning Tramp adds Word.Length = 5 stars to the
		// 40 seeded.
		Assert.Equal(63f / 64, ScaleX("KatFortschrittBalken"), 4);
		Assert.Equal((40 + Word.Length).ToString(), Text("SterneText"));
		Assert.Equal(40 + Word.Length, PlayerPrefs.GetInt("Sterne"));
		// The solved word is stored by its index in the list that was left (0 or 1 here), appended
		// to the seeded entries.
		Assert.Equal(Played(62) + "," + index, PlayerPrefs.GetString("geschaffteWorteComicsSchwer"));
	}

	[Fact]
	public void ATwoWordWordUsesBothRowsOneTileALetterAndPaysEveryLetter()
	{
		Prefs("AktiveKategorie", "Marken", "Schwierigkeit", "einfach", "geschaffteWorteMarkenLeicht", Played(41));
		Start("Main");
		Assert.Equal("Ralph Lauren", Word);
		Assert.Equal(5, Circles("Kreise1"));
		Assert.Equal(6, Circles("Kreise2"));
		Assert.Equal(8 + 8, Tiles.Length);
		Tap("A", "L", "R");
		// Only revealed letters show, in word order rather than tap order. Tapping A, L and R
		// gives R, A, L in Ralph and L, A, R in Lauren.
		Assert.Equal(new[] { "R", "A", "L" }, Letters("KorrekteBuchstaben1"));
		Assert.Equal(new[] { "L", "A", "R" }, Letters("KorrekteBuchstaben2"));
		Tap("P", "H", "U", "E", "N");
		Assert.True(Shown("Won"));
		Assert.Equal(1f, ScaleX("LifeBalken"));
		// Stars pay every letter except the space, so Ralph Lauren earns 11 rather than its Length
		// of 12.
		Assert.Equal(11, PlayerPrefs.GetInt("Sterne"));
		Assert.Equal("11", Text("SterneText"));
	}

	[Fact]
	public void SixWrongLettersLoseAndShowTheWord()
	{
		Prefs("Sterne", 40);
		Comics(63);
		Start("Main");
		Tap(Wrong(Word, 5));
		Assert.False(Shown("Won"));
		Tap(Wrong(Word, 6).Last());
		// Won is shown on a loss as well. Here the word is revealed, MainChar stops being
		// kinematic, and neither the stars nor the solved list change.
		Assert.True(Shown("Won"));
		Assert.Equal(new[] { "T", "R", "A", "M", "P" }, Letters("KorrekteBuchstaben1"));
		Assert.Equal(0f, ScaleX("LifeBalken"), 4);
		Assert.False(GameObject.Find("MainChar").GetComponent<Rigidbody2D>().isKinematic);
		Assert.Equal("40", Text("SterneText"));
		Assert.Equal(40, PlayerPrefs.GetInt("Sterne"));
		Assert.Equal(Played(63), PlayerPrefs.GetString("geschaffteWorteComicsSchwer"));
	}

	[Fact]
	public void TheWinCountsBeforeTheLoss()
	{
		Comics(63);
		Start("Main");
		Tap(Wrong(Word, 5));
		// Five misses leave one life, so solving still wins. MainChar stays kinematic, and the
		// five letters of Tramp pay five stars.
		Solve();
		Assert.True(Shown("Won"));
		Assert.True(GameObject.Find("MainChar").GetComponent<Rigidbody2D>().isKinematic);
		Assert.Equal(5, PlayerPrefs.GetInt("Sterne"));
	}

	[Fact]
	public void NextWordBringsAnotherUnplayedWord()
	{
		Comics(62);
		Start("Main");
		var erstes = Word;
		Solve();
		Click("NextWordBtn");
		// With two words left, the next word is the one that was not just solved.
		Assert.Equal(new[] { "Thumper", "Tramp" }.Single(w => w != erstes), Word);
		Assert.False(Shown("Won"));
	}

	[Fact]
	public void EveryWordOfACategoryComesOnceBeforeItIsDone()
	{
		Prefs("AktiveKategorie", "Promis", "Schwierigkeit", "schwer");
		Start("Main");
		var woerter = new System.Collections.Generic.List<string>();
		// Plays Promis hard through all 22 words. Each word must come exactly once before the
		// category is marked done.
		for (int i = 0; i < 22; i++)
		{
			woerter.Add(Word);
			Solve();
			Click("NextWordBtn");
		}
		Assert.Equal(22, woerter.Distinct().Count());
		Assert.True(Shown("KatDurch"));
	}

	[Fact]
	public void AFinishedCategoryClearsOnlyItsOwnDifficultyToPlayAgain()
	{
		// Only the finished Comics hard key is deleted on replay; the keys of other difficulties
		// and categories keep their values.
		Prefs("AktiveKategorie", "Comics", "Schwierigkeit", "schwer", "geschaffteWorteComicsSchwer", Played(64),
			"geschaffteWorteComicsNormal", "0", "geschaffteWorteTiereSchwer", "0");
		Start("Main");
		Assert.True(Shown("KatDurch"));
		Assert.Empty(Tiles);
		Click("JaNochEinmal");
		Assert.False(PlayerPrefs.HasKey("geschaffteWorteComicsSchwer"));
		Assert.Equal("0", PlayerPrefs.GetString("geschaffteWorteComicsNormal"));
		Assert.Equal("0", PlayerPrefs.GetString("geschaffteWorteTiereSchwer"));
		Assert.False(Shown("KatDurch"));
		Assert.NotEmpty(Tiles);
		PlayerPrefs.SetString("geschaffteWorteComicsSchwer", Played(64));
		PlayerPrefs.Save();
		Start("Main");
		// Declining the replay leaves for the Menu scene.
		Click("NeinNochEinmalBtn");
		Assert.Equal("Menu", UnityEngine.SceneManagement.SceneManager.GetActiveScene().name);
	}

	[Fact]
	public void SolvingACategoryInAllThreeDifficultiesShowsItsAchievementOnce()
	{
		// Easy and normal Comics are seeded as full. Solving the last hard word therefore
		// completes all three difficulties, which spawns one achievement and stores ErfolgComics.
		Prefs("geschaffteWorteComicsLeicht", Played(93), "geschaffteWorteComicsNormal", Played(61));
		Comics(63);
		Start("Main");
		Solve();
		Assert.Single(Engine.Objects, g => g.name == "Erfolg2(Clone)");
		Assert.True(PlayerPrefs.HasKey("ErfolgComics"));
		PlayerPrefs.SetString("geschaffteWorteComicsSchwer", Played(63));
		PlayerPrefs.Save();
		// With ErfolgComics already stored, completing hard again wins without a second
		// achievement.
		Start("Main");
		Solve();
		Assert.True(Shown("Won"));
		Assert.False(Shown("Erfolg2(Clone)"));
	}

	[Fact]
	public void MainBackButtonAndBackKeyGoToTheMenu()
	{
		Prefs("Sterne", 1500);
		Comics(63);
		Start("Main");
		Click("MainBackBtn");
		Assert.True(Shown("MainMenu"));
		Click("PlayMenuBtn");
		// The menu shows the stored star count after returning from Main.
		Assert.Equal("1500", Text("StarsTxt"));
		Start("Main");
		Back();
		Assert.True(Shown("MainMenu"));
	}

	[Fact]
	public void AdsLoadOnTheFifthStartOfMainShowOnTheSixthAndNeverWithNoAds()
	{
		Comics(10);
		// AdCounter 4 becomes 5 on this start, which loads an interstitial. The next load shows it
		// and counts 6; once NoAds is set, the counter no longer moves.
		Prefs("AdCounter", 4);
		Start("Main");
		Assert.Equal(5, PlayerPrefs.GetInt("AdCounter"));
		Assert.True(Prime31.AdMobAndroid.isInterstitialReady());
		Assert.Contains("Interstitial ad shown", Output(() => Load("Main")));
		Assert.Equal(6, PlayerPrefs.GetInt("AdCounter"));
		Assert.False(Prime31.AdMobAndroid.isInterstitialReady());
		PlayerPrefs.SetInt("NoAds", 1);
		Load("Main");
		Assert.Equal(6, PlayerPrefs.GetInt("AdCounter"));
	}

	static void Load(string scene)
	{
		// Loads the scene through SceneManager without seeding any Prefs, then settles the engine
		// before the caller asserts.
		UnityEngine.SceneManagement.SceneManager.LoadScene(scene);
		Engine.Settle();
	}
}
