using UnityEngine;
using Xunit;

/// <summary>WoerterMngrScript after its Start: the solved shares and the words left.</summary>
public class WoerterTests : GameTest
{
	static WoerterMngrScript Woerter => GameObject.Find("WoerterMngr").GetComponent<WoerterMngrScript>();

	[Fact]
	public void SharesCountTheStoredWordsAndMissingOrEmptyKeysAreNone()
	{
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
		// Removing index 1 again and again leaves the first and the last word, and Range(0, 1) takes the first.
		PlayerPrefs.SetString("geschaffteWorteComicsSchwer", string.Join(",", System.Linq.Enumerable.Repeat("1", liste.Length - 2)));
		Woerter.SetUebrigeWorteKat();
		Assert.Equal(liste[0], Woerter.getUebrigesWort("Comics", "schwer"));
		Assert.Equal(0, Woerter.getWortIndex());
		PlayerPrefs.SetString("geschaffteWorteComicsSchwer", Played(liste.Length));
		Woerter.SetUebrigeWorteKat();
		Assert.Equal("KatDurchGespielt", Woerter.getUebrigesWort("Comics", "schwer"));
	}
}
