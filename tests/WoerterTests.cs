/*
 * Checks WoerterMngrScript directly after the Main scene has started. SetUebrigeWorteKat rebuilds
 * the solved shares and the remaining lists from the stored keys, and getUebrigesWort draws a word
 * from what is left.
 */
using UnityEngine;
using Xunit;

/// <summary>WoerterMngrScript after its Start: the solved shares and the words left.</summary>
public class WoerterTests : GameTest
{
	static WoerterMngrScript Woerter => GameObject.Find("WoerterMngr").GetComponent<WoerterMngrScript>();

	[Fact]
	public void SharesCountTheStoredWordsAndMissingOrEmptyKeysAreNone()
	{
		// The string 0,3,5 holds three entries, so the easy share is three over the list length.
		// An empty key and a missing key both give zero.
		Prefs("geschaffteWorteComicsLeicht", "0,3,5", "geschaffteWorteComicsNormal", "", "AktiveKategorie", "Comics", "Schwierigkeit", "einfach");
		Start("Main");
		Woerter.SetUebrigeWorteKat();
		Assert.Equal(3f / Woerter.comicsLeicht.Length, Woerter.geschafftProzentcomicsLeicht);
		Assert.Equal(0f, Woerter.geschafftProzentcomicsNormal);
		Assert.Equal(0f, Woerter.geschafftProzentcomicsSchwer);
	}

	[Fact]
	public void StoredIndicesReplayTheRemovalsAndAFullListIsDone()
	{
		Prefs("AktiveKategorie", "Comics", "Schwierigkeit", "schwer");
		Start("Main");
		var liste = Woerter.comicsSchwer;
		// Removing index 1 again and again leaves the first and the last word, and either of them comes.
		PlayerPrefs.SetString("geschaffteWorteComicsSchwer", string.Join(",", System.Linq.Enumerable.Repeat("1", liste.Length - 2)));
		Woerter.SetUebrigeWorteKat();
		var uebrig = new[] { liste[0], liste[liste.Length - 1] };
		var gezogen = new System.Collections.Generic.HashSet<string>();
		// Forty draws from the two remaining words are expected to meet both, and getWortIndex
		// gives each word's place in the remaining pair.
		for (int i = 0; i < 40; i++)
		{
			var wort = Woerter.getUebrigesWort("Comics", "schwer");
			Assert.Equal(System.Array.IndexOf(uebrig, wort), Woerter.getWortIndex());
			gezogen.Add(wort);
		}
		Assert.Equal(2, gezogen.Count);
		PlayerPrefs.SetString("geschaffteWorteComicsSchwer", Played(liste.Length));
		Woerter.SetUebrigeWorteKat();
		// A fully solved list returns the KatDurchGespielt marker instead of a word.
		Assert.Equal("KatDurchGespielt", Woerter.getUebrigesWort("Comics", "schwer"));
	}
}
