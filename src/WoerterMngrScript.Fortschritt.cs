/*
 * Works out, for 22 word lists that each come in Leicht, Normal and Schwer variants, what fraction
 * of each list is recorded as done in PlayerPrefs, and stores that fraction in a matching
 * geschafftProzent field. Each of the 66 blocks reads a comma-separated string under a
 * geschaffteWorte key, counts its segments and divides by the length of the matching word array
 * field. The method only reads PlayerPrefs and writes fields; it never saves anything back. The
 * word arrays must be filled before it runs, and the fields hold a snapshot that changes only when
 * the method is called again.
 */
using UnityEngine;

public partial class WoerterMngrScript : MonoBehaviour {

    /// <summary>
    /// Every block makes the same three-way choice: no key gives 0, an empty string gives 0, and
    /// anything else gives the segment count over the array length. The blocks share no state, so
    /// their order does not change any result. In each block the key string, the local names, the
    /// field and the array must all refer to the same list. The key must also match the exact
    /// string under which that list was saved.
    /// </summary>
    public void SetUebrigeWorteKat()
    {
		// If the key was never written, the outer else sets 0, so a list with no saved entry
		// reports no progress and nothing is read from storage.
		if (PlayerPrefs.HasKey ("geschaffteWorteBerufeLeicht")) {
			string geschaffteWorteBerufeLeicht = PlayerPrefs.GetString ("geschaffteWorteBerufeLeicht");
			// This check is required because string.Split on an empty string returns one empty
			// segment. Without it, an empty stored value would count as one finished word and give
			// 1/N instead of 0.
			if (geschaffteWorteBerufeLeicht != string.Empty) {
				// Split keeps empty segments, so the count is the number of commas plus one. The
				// values "a,,b" and "a,b," both count as three. Repeated words are each counted.
				string[] wortlisteberufeLeicht = geschaffteWorteBerufeLeicht.Split (new char[] {','});
				// Both casts to float are needed. With integer division, 3 / 12 would give 0,
				// while 3f / 12f gives 0.25. The result is a fraction, not multiplied by 100, and
				// nothing caps it at 1 if the stored list has more segments than the array has
				// words. A zero-length array makes the float division return positive infinity
				// rather than throw.
				geschafftProzentberufeLeicht = (float)wortlisteberufeLeicht.Length / (float)berufeLeicht.Length;
			} else {
				geschafftProzentberufeLeicht = 0f;
			}
		} else {
			// The field is written on every path, so a value left from an earlier call is
			// overwritten even when the key has since been removed.
			geschafftProzentberufeLeicht = 0f;
		}
		
				
		// This is the Normal variant of the same prefix. The key differs from the Leicht block
		// only in its suffix. A copied block must have all three names changed, or it will
		// overwrite another list's field.
		if (PlayerPrefs.HasKey ("geschaffteWorteBerufeNormal")) {
			string geschaffteWorteBerufeNormal = PlayerPrefs.GetString ("geschaffteWorteBerufeNormal");
			if (geschaffteWorteBerufeNormal != string.Empty) {
				string[] wortlisteberufeNormal = geschaffteWorteBerufeNormal.Split (new char[] {','});
				// With 5 stored segments and berufeNormal holding 20 words, the field becomes 5f /
				// 20f = 0.25.
				geschafftProzentberufeNormal = (float)wortlisteberufeNormal.Length / (float)berufeNormal.Length;
			} else {
				geschafftProzentberufeNormal = 0f;
			}
		} else {
			geschafftProzentberufeNormal = 0f;
		}
		
		
		// An exception in any block, such as reading Length on a null array while a non-empty
		// value is stored, ends the method there. Every later field then keeps its earlier value.
		if (PlayerPrefs.HasKey ("geschaffteWorteBerufeSchwer")) {
			string geschaffteWorteBerufeSchwer = PlayerPrefs.GetString ("geschaffteWorteBerufeSchwer");
			if (geschaffteWorteBerufeSchwer != string.Empty) {
				string[] wortlisteberufeSchwer = geschaffteWorteBerufeSchwer.Split (new char[] {','});
				// A single stored word with no comma splits into one segment, so 1 stored word
				// over 50 array words gives 0.02.
				geschafftProzentberufeSchwer = (float)wortlisteberufeSchwer.Length / (float)berufeSchwer.Length;
			} else {
				geschafftProzentberufeSchwer = 0f;
			}
		} else {
			geschafftProzentberufeSchwer = 0f;
		}
		
		
		// The Comics blocks use the capitalized Comics in the key but lowercase comics in the
		// field and array names.
		if (PlayerPrefs.HasKey ("geschaffteWorteComicsLeicht")) {
			string geschaffteWorteComicsLeicht = PlayerPrefs.GetString ("geschaffteWorteComicsLeicht");
			if (geschaffteWorteComicsLeicht != string.Empty) {
				string[] wortlistecomicsLeicht = geschaffteWorteComicsLeicht.Split (new char[] {','});
				// Storing "x,y" against a comicsLeicht of length 8 gives 2f / 8f = 0.25.
				geschafftProzentcomicsLeicht = (float)wortlistecomicsLeicht.Length / (float)comicsLeicht.Length;
			} else {
				geschafftProzentcomicsLeicht = 0f;
			}
		} else {
			geschafftProzentcomicsLeicht = 0f;
		}
		
		
		// A missing key and an empty value both end as 0, so the field alone cannot tell these two
		// states apart.
		if (PlayerPrefs.HasKey ("geschaffteWorteComicsNormal")) {
			string geschaffteWorteComicsNormal = PlayerPrefs.GetString ("geschaffteWorteComicsNormal");
			if (geschaffteWorteComicsNormal != string.Empty) {
				string[] wortlistecomicsNormal = geschaffteWorteComicsNormal.Split (new char[] {','});
				// comicsNormal supplies the denominator. Adding words to that array lowers the
				// fraction for an unchanged saved string, for example from 4/10 = 0.4 to 4/16 =
				// 0.25.
				geschafftProzentcomicsNormal = (float)wortlistecomicsNormal.Length / (float)comicsNormal.Length;
			} else {
				geschafftProzentcomicsNormal = 0f;
			}
		} else {
			geschafftProzentcomicsNormal = 0f;
		}
		
		
		// Like every block here, this one only reads from storage. Calling the method twice in a
		// row leaves the same values in the fields.
		if (PlayerPrefs.HasKey ("geschaffteWorteComicsSchwer")) {
			string geschaffteWorteComicsSchwer = PlayerPrefs.GetString ("geschaffteWorteComicsSchwer");
			if (geschaffteWorteComicsSchwer != string.Empty) {
				string[] wortlistecomicsSchwer = geschaffteWorteComicsSchwer.Split (new char[] {','});
				// When every array word is stored once, for example 15 segments over 15 words, the
				// fraction is exactly 1.
				geschafftProzentcomicsSchwer = (float)wortlistecomicsSchwer.Length / (float)comicsSchwer.Length;
			} else {
				geschafftProzentcomicsSchwer = 0f;
			}
		} else {
			geschafftProzentcomicsSchwer = 0f;
		}
		
		
		// The numerator counts segments only. It never checks that a segment is actually a word in
		// computerLeicht, so any text between commas counts.
		if (PlayerPrefs.HasKey ("geschaffteWorteComputerLeicht")) {
			string geschaffteWorteComputerLeicht = PlayerPrefs.GetString ("geschaffteWorteComputerLeicht");
			if (geschaffteWorteComputerLeicht != string.Empty) {
				string[] wortlistecomputerLeicht = geschaffteWorteComputerLeicht.Split (new char[] {','});
				// Storing 7 segments against a computerLeicht of 14 words gives 0.5.
				geschafftProzentcomputerLeicht = (float)wortlistecomputerLeicht.Length / (float)computerLeicht.Length;
			} else {
				geschafftProzentcomputerLeicht = 0f;
			}
		} else {
			geschafftProzentcomputerLeicht = 0f;
		}
		
		
		// Only the count matters, so the order of the words in the saved string has no effect on
		// the result.
		if (PlayerPrefs.HasKey ("geschaffteWorteComputerNormal")) {
			string geschaffteWorteComputerNormal = PlayerPrefs.GetString ("geschaffteWorteComputerNormal");
			if (geschaffteWorteComputerNormal != string.Empty) {
				string[] wortlistecomputerNormal = geschaffteWorteComputerNormal.Split (new char[] {','});
				// Storing 1 segment against 3 array words gives the float 0.33333334, not an exact
				// third.
				geschafftProzentcomputerNormal = (float)wortlistecomputerNormal.Length / (float)computerNormal.Length;
			} else {
				geschafftProzentcomputerNormal = 0f;
			}
		} else {
			geschafftProzentcomputerNormal = 0f;
		}
		
		
		// Only the comma separates segments. A value such as "a;b" counts as one segment, and "a,
		// b" counts as two, with the space kept inside the second segment.
		if (PlayerPrefs.HasKey ("geschaffteWorteComputerSchwer")) {
			string geschaffteWorteComputerSchwer = PlayerPrefs.GetString ("geschaffteWorteComputerSchwer");
			if (geschaffteWorteComputerSchwer != string.Empty) {
				string[] wortlistecomputerSchwer = geschaffteWorteComputerSchwer.Split (new char[] {','});
				// Storing 9 segments over 12 array words gives 0.75.
				geschafftProzentcomputerSchwer = (float)wortlistecomputerSchwer.Length / (float)computerSchwer.Length;
			} else {
				geschafftProzentcomputerSchwer = 0f;
			}
		} else {
			geschafftProzentcomputerSchwer = 0f;
		}
		
		
		// The key prefix DStaedte maps to the fields and arrays spelled dstaedte. A search for one
		// spelling will not find the other.
		if (PlayerPrefs.HasKey ("geschaffteWorteDStaedteLeicht")) {
			string geschaffteWorteDStaedteLeicht = PlayerPrefs.GetString ("geschaffteWorteDStaedteLeicht");
			if (geschaffteWorteDStaedteLeicht != string.Empty) {
				string[] wortlistedstaedteLeicht = geschaffteWorteDStaedteLeicht.Split (new char[] {','});
				// Storing 3 segments against a dstaedteLeicht of 5 words gives 0.6.
				geschafftProzentdstaedteLeicht = (float)wortlistedstaedteLeicht.Length / (float)dstaedteLeicht.Length;
			} else {
				geschafftProzentdstaedteLeicht = 0f;
			}
		} else {
			geschafftProzentdstaedteLeicht = 0f;
		}
		
		
		// Each local variable is scoped to its own if block, so the repeated naming pattern never
		// clashes between blocks.
		if (PlayerPrefs.HasKey ("geschaffteWorteDStaedteNormal")) {
			string geschaffteWorteDStaedteNormal = PlayerPrefs.GetString ("geschaffteWorteDStaedteNormal");
			if (geschaffteWorteDStaedteNormal != string.Empty) {
				string[] wortlistedstaedteNormal = geschaffteWorteDStaedteNormal.Split (new char[] {','});
				// Storing 10 segments over 25 array words gives 0.4.
				geschafftProzentdstaedteNormal = (float)wortlistedstaedteNormal.Length / (float)dstaedteNormal.Length;
			} else {
				geschafftProzentdstaedteNormal = 0f;
			}
		} else {
			geschafftProzentdstaedteNormal = 0f;
		}
		
		
		// HasKey only tests whether the key exists. The value is then read with GetString, so the
		// key is expected to hold a string.
		if (PlayerPrefs.HasKey ("geschaffteWorteDStaedteSchwer")) {
			string geschaffteWorteDStaedteSchwer = PlayerPrefs.GetString ("geschaffteWorteDStaedteSchwer");
			if (geschaffteWorteDStaedteSchwer != string.Empty) {
				string[] wortlistedstaedteSchwer = geschaffteWorteDStaedteSchwer.Split (new char[] {','});
				// Storing 12 segments against a dstaedteSchwer of 10 words gives 1.2, because the
				// ratio is not clamped.
				geschafftProzentdstaedteSchwer = (float)wortlistedstaedteSchwer.Length / (float)dstaedteSchwer.Length;
			} else {
				geschafftProzentdstaedteSchwer = 0f;
			}
		} else {
			geschafftProzentdstaedteSchwer = 0f;
		}
		
		
		// The Film group starts here, with the key prefix Film and the field and array prefix
		// film.
		if (PlayerPrefs.HasKey ("geschaffteWorteFilmLeicht")) {
			string geschaffteWorteFilmLeicht = PlayerPrefs.GetString ("geschaffteWorteFilmLeicht");
			if (geschaffteWorteFilmLeicht != string.Empty) {
				string[] wortlistefilmLeicht = geschaffteWorteFilmLeicht.Split (new char[] {','});
				// Storing 2 segments over 7 array words gives about 0.2857.
				geschafftProzentfilmLeicht = (float)wortlistefilmLeicht.Length / (float)filmLeicht.Length;
			} else {
				geschafftProzentfilmLeicht = 0f;
			}
		} else {
			geschafftProzentfilmLeicht = 0f;
		}
		
		
		// PlayerPrefs belongs to Unity's main thread, so this method is meant to be called from
		// ordinary MonoBehaviour code rather than from a worker thread.
		if (PlayerPrefs.HasKey ("geschaffteWorteFilmNormal")) {
			string geschaffteWorteFilmNormal = PlayerPrefs.GetString ("geschaffteWorteFilmNormal");
			if (geschaffteWorteFilmNormal != string.Empty) {
				string[] wortlistefilmNormal = geschaffteWorteFilmNormal.Split (new char[] {','});
				// Storing 5 segments over 8 array words gives 0.625.
				geschafftProzentfilmNormal = (float)wortlistefilmNormal.Length / (float)filmNormal.Length;
			} else {
				geschafftProzentfilmNormal = 0f;
			}
		} else {
			geschafftProzentfilmNormal = 0f;
		}
		
		
		// A stored value made only of commas, such as ",,", splits into three empty segments and
		// counts as 3.
		if (PlayerPrefs.HasKey ("geschaffteWorteFilmSchwer")) {
			string geschaffteWorteFilmSchwer = PlayerPrefs.GetString ("geschaffteWorteFilmSchwer");
			if (geschaffteWorteFilmSchwer != string.Empty) {
				string[] wortlistefilmSchwer = geschaffteWorteFilmSchwer.Split (new char[] {','});
				// Storing 20 segments against a filmSchwer of 80 words gives 0.25.
				geschafftProzentfilmSchwer = (float)wortlistefilmSchwer.Length / (float)filmSchwer.Length;
			} else {
				geschafftProzentfilmSchwer = 0f;
			}
		} else {
			geschafftProzentfilmSchwer = 0f;
		}
		
		
		// The Fussball keys map to the fussball fields and arrays, one block for each of the three
		// suffixes.
		if (PlayerPrefs.HasKey ("geschaffteWorteFussballLeicht")) {
			string geschaffteWorteFussballLeicht = PlayerPrefs.GetString ("geschaffteWorteFussballLeicht");
			if (geschaffteWorteFussballLeicht != string.Empty) {
				string[] wortlistefussballLeicht = geschaffteWorteFussballLeicht.Split (new char[] {','});
				// Storing 13 segments over 26 array words gives 0.5.
				geschafftProzentfussballLeicht = (float)wortlistefussballLeicht.Length / (float)fussballLeicht.Length;
			} else {
				geschafftProzentfussballLeicht = 0f;
			}
		} else {
			geschafftProzentfussballLeicht = 0f;
		}
		
		
		// If the same word is stored twice, as in "a,a", it adds 2 to the count, because no
		// duplicate check is made.
		if (PlayerPrefs.HasKey ("geschaffteWorteFussballNormal")) {
			string geschaffteWorteFussballNormal = PlayerPrefs.GetString ("geschaffteWorteFussballNormal");
			if (geschaffteWorteFussballNormal != string.Empty) {
				string[] wortlistefussballNormal = geschaffteWorteFussballNormal.Split (new char[] {','});
				// Storing 8 segments over 32 array words gives 0.25.
				geschafftProzentfussballNormal = (float)wortlistefussballNormal.Length / (float)fussballNormal.Length;
			} else {
				geschafftProzentfussballNormal = 0f;
			}
		} else {
			geschafftProzentfussballNormal = 0f;
		}
		
		
		// This is the last of the three Fussball blocks, and it follows the same pattern as the
		// two before it.
		if (PlayerPrefs.HasKey ("geschaffteWorteFussballSchwer")) {
			string geschaffteWorteFussballSchwer = PlayerPrefs.GetString ("geschaffteWorteFussballSchwer");
			if (geschaffteWorteFussballSchwer != string.Empty) {
				string[] wortlistefussballSchwer = geschaffteWorteFussballSchwer.Split (new char[] {','});
				// Storing 21 segments over 30 array words gives 0.7.
				geschafftProzentfussballSchwer = (float)wortlistefussballSchwer.Length / (float)fussballSchwer.Length;
			} else {
				geschafftProzentfussballSchwer = 0f;
			}
		} else {
			geschafftProzentfussballSchwer = 0f;
		}
		
		
		// The Geschichte blocks read keys prefixed geschaffteWorteGeschichte and divide by the
		// geschichte arrays.
		if (PlayerPrefs.HasKey ("geschaffteWorteGeschichteLeicht")) {
			string geschaffteWorteGeschichteLeicht = PlayerPrefs.GetString ("geschaffteWorteGeschichteLeicht");
			if (geschaffteWorteGeschichteLeicht != string.Empty) {
				string[] wortlistegeschichteLeicht = geschaffteWorteGeschichteLeicht.Split (new char[] {','});
				// Storing 1 segment against a geschichteLeicht of 4 words gives 0.25.
				geschafftProzentgeschichteLeicht = (float)wortlistegeschichteLeicht.Length / (float)geschichteLeicht.Length;
			} else {
				geschafftProzentgeschichteLeicht = 0f;
			}
		} else {
			geschafftProzentgeschichteLeicht = 0f;
		}
		
		
		// The outer else and the inner else both set 0, so a missing key and an empty value leave
		// the field in the same state.
		if (PlayerPrefs.HasKey ("geschaffteWorteGeschichteNormal")) {
			string geschaffteWorteGeschichteNormal = PlayerPrefs.GetString ("geschaffteWorteGeschichteNormal");
			if (geschaffteWorteGeschichteNormal != string.Empty) {
				string[] wortlistegeschichteNormal = geschaffteWorteGeschichteNormal.Split (new char[] {','});
				// Storing 18 segments over 20 array words gives 0.9.
				geschafftProzentgeschichteNormal = (float)wortlistegeschichteNormal.Length / (float)geschichteNormal.Length;
			} else {
				geschafftProzentgeschichteNormal = 0f;
			}
		} else {
			geschafftProzentgeschichteNormal = 0f;
		}
		
		
		// This is the Schwer variant for Geschichte; its key differs from the Normal block only in
		// the suffix.
		if (PlayerPrefs.HasKey ("geschaffteWorteGeschichteSchwer")) {
			string geschaffteWorteGeschichteSchwer = PlayerPrefs.GetString ("geschaffteWorteGeschichteSchwer");
			if (geschaffteWorteGeschichteSchwer != string.Empty) {
				string[] wortlistegeschichteSchwer = geschaffteWorteGeschichteSchwer.Split (new char[] {','});
				// Storing 6 segments over 40 array words gives 0.15.
				geschafftProzentgeschichteSchwer = (float)wortlistegeschichteSchwer.Length / (float)geschichteSchwer.Length;
			} else {
				geschafftProzentgeschichteSchwer = 0f;
			}
		} else {
			geschafftProzentgeschichteSchwer = 0f;
		}
		
		
		// The Koerper blocks use Koerper in the key and koerper in the field and array names.
		if (PlayerPrefs.HasKey ("geschaffteWorteKoerperLeicht")) {
			string geschaffteWorteKoerperLeicht = PlayerPrefs.GetString ("geschaffteWorteKoerperLeicht");
			if (geschaffteWorteKoerperLeicht != string.Empty) {
				string[] wortlistekoerperLeicht = geschaffteWorteKoerperLeicht.Split (new char[] {','});
				// Storing 11 segments over 44 array words gives 0.25.
				geschafftProzentkoerperLeicht = (float)wortlistekoerperLeicht.Length / (float)koerperLeicht.Length;
			} else {
				geschafftProzentkoerperLeicht = 0f;
			}
		} else {
			geschafftProzentkoerperLeicht = 0f;
		}
		
		
		// Nothing in this block depends on the Koerper Leicht result computed just above.
		if (PlayerPrefs.HasKey ("geschaffteWorteKoerperNormal")) {
			string geschaffteWorteKoerperNormal = PlayerPrefs.GetString ("geschaffteWorteKoerperNormal");
			if (geschaffteWorteKoerperNormal != string.Empty) {
				string[] wortlistekoerperNormal = geschaffteWorteKoerperNormal.Split (new char[] {','});
				// Storing 3 segments over 9 array words gives about 0.333.
				geschafftProzentkoerperNormal = (float)wortlistekoerperNormal.Length / (float)koerperNormal.Length;
			} else {
				geschafftProzentkoerperNormal = 0f;
			}
		} else {
			geschafftProzentkoerperNormal = 0f;
		}
		
		
		// This is the third Koerper block; it completes that prefix's set of three fields.
		if (PlayerPrefs.HasKey ("geschaffteWorteKoerperSchwer")) {
			string geschaffteWorteKoerperSchwer = PlayerPrefs.GetString ("geschaffteWorteKoerperSchwer");
			if (geschaffteWorteKoerperSchwer != string.Empty) {
				string[] wortlistekoerperSchwer = geschaffteWorteKoerperSchwer.Split (new char[] {','});
				// Storing 4 segments over 4 array words gives exactly 1.
				geschafftProzentkoerperSchwer = (float)wortlistekoerperSchwer.Length / (float)koerperSchwer.Length;
			} else {
				geschafftProzentkoerperSchwer = 0f;
			}
		} else {
			geschafftProzentkoerperSchwer = 0f;
		}
		
		
		// The Laender blocks read the geschaffteWorteLaender keys and divide by the laender
		// arrays.
		if (PlayerPrefs.HasKey ("geschaffteWorteLaenderLeicht")) {
			string geschaffteWorteLaenderLeicht = PlayerPrefs.GetString ("geschaffteWorteLaenderLeicht");
			if (geschaffteWorteLaenderLeicht != string.Empty) {
				string[] wortlistelaenderLeicht = geschaffteWorteLaenderLeicht.Split (new char[] {','});
				// Storing 2 segments against a laenderLeicht of 16 words gives 0.125.
				geschafftProzentlaenderLeicht = (float)wortlistelaenderLeicht.Length / (float)laenderLeicht.Length;
			} else {
				geschafftProzentlaenderLeicht = 0f;
			}
		} else {
			geschafftProzentlaenderLeicht = 0f;
		}
		
		
		// Here the key suffix Normal selects laenderNormal as the denominator.
		if (PlayerPrefs.HasKey ("geschaffteWorteLaenderNormal")) {
			string geschaffteWorteLaenderNormal = PlayerPrefs.GetString ("geschaffteWorteLaenderNormal");
			if (geschaffteWorteLaenderNormal != string.Empty) {
				string[] wortlistelaenderNormal = geschaffteWorteLaenderNormal.Split (new char[] {','});
				// Storing 9 segments over 30 array words gives 0.3.
				geschafftProzentlaenderNormal = (float)wortlistelaenderNormal.Length / (float)laenderNormal.Length;
			} else {
				geschafftProzentlaenderNormal = 0f;
			}
		} else {
			geschafftProzentlaenderNormal = 0f;
		}
		
		
		// This is the Schwer variant for Laender, with its own key, field and array.
		if (PlayerPrefs.HasKey ("geschaffteWorteLaenderSchwer")) {
			string geschaffteWorteLaenderSchwer = PlayerPrefs.GetString ("geschaffteWorteLaenderSchwer");
			if (geschaffteWorteLaenderSchwer != string.Empty) {
				string[] wortlistelaenderSchwer = geschaffteWorteLaenderSchwer.Split (new char[] {','});
				// Storing 14 segments over 20 array words gives 0.7.
				geschafftProzentlaenderSchwer = (float)wortlistelaenderSchwer.Length / (float)laenderSchwer.Length;
			} else {
				geschafftProzentlaenderSchwer = 0f;
			}
		} else {
			geschafftProzentlaenderSchwer = 0f;
		}
		
		
		// The Marken blocks begin here, with one key for each of the three suffixes.
		if (PlayerPrefs.HasKey ("geschaffteWorteMarkenLeicht")) {
			string geschaffteWorteMarkenLeicht = PlayerPrefs.GetString ("geschaffteWorteMarkenLeicht");
			if (geschaffteWorteMarkenLeicht != string.Empty) {
				string[] wortlistemarkenLeicht = geschaffteWorteMarkenLeicht.Split (new char[] {','});
				// Storing 6 segments over 24 array words gives 0.25.
				geschafftProzentmarkenLeicht = (float)wortlistemarkenLeicht.Length / (float)markenLeicht.Length;
			} else {
				geschafftProzentmarkenLeicht = 0f;
			}
		} else {
			geschafftProzentmarkenLeicht = 0f;
		}
		
		
		// A trailing comma in this stored value would add one more counted segment to the
		// numerator.
		if (PlayerPrefs.HasKey ("geschaffteWorteMarkenNormal")) {
			string geschaffteWorteMarkenNormal = PlayerPrefs.GetString ("geschaffteWorteMarkenNormal");
			if (geschaffteWorteMarkenNormal != string.Empty) {
				string[] wortlistemarkenNormal = geschaffteWorteMarkenNormal.Split (new char[] {','});
				// Storing 10 segments over 10 array words gives 1.
				geschafftProzentmarkenNormal = (float)wortlistemarkenNormal.Length / (float)markenNormal.Length;
			} else {
				geschafftProzentmarkenNormal = 0f;
			}
		} else {
			geschafftProzentmarkenNormal = 0f;
		}
		
		
		// This is the Schwer variant for Marken, which follows the same pattern.
		if (PlayerPrefs.HasKey ("geschaffteWorteMarkenSchwer")) {
			string geschaffteWorteMarkenSchwer = PlayerPrefs.GetString ("geschaffteWorteMarkenSchwer");
			if (geschaffteWorteMarkenSchwer != string.Empty) {
				string[] wortlistemarkenSchwer = geschaffteWorteMarkenSchwer.Split (new char[] {','});
				// Storing 1 segment over 20 array words gives 0.05.
				geschafftProzentmarkenSchwer = (float)wortlistemarkenSchwer.Length / (float)markenSchwer.Length;
			} else {
				geschafftProzentmarkenSchwer = 0f;
			}
		} else {
			geschafftProzentmarkenSchwer = 0f;
		}
		
		
		// The Mode blocks read the geschaffteWorteMode keys and write the geschafftProzentmode
		// fields.
		if (PlayerPrefs.HasKey ("geschaffteWorteModeLeicht")) {
			string geschaffteWorteModeLeicht = PlayerPrefs.GetString ("geschaffteWorteModeLeicht");
			if (geschaffteWorteModeLeicht != string.Empty) {
				string[] wortlistemodeLeicht = geschaffteWorteModeLeicht.Split (new char[] {','});
				// Storing 7 segments over 28 array words gives 0.25.
				geschafftProzentmodeLeicht = (float)wortlistemodeLeicht.Length / (float)modeLeicht.Length;
			} else {
				geschafftProzentmodeLeicht = 0f;
			}
		} else {
			geschafftProzentmodeLeicht = 0f;
		}
		
		
		// The Normal variant of Mode works independently of the Leicht result above.
		if (PlayerPrefs.HasKey ("geschaffteWorteModeNormal")) {
			string geschaffteWorteModeNormal = PlayerPrefs.GetString ("geschaffteWorteModeNormal");
			if (geschaffteWorteModeNormal != string.Empty) {
				string[] wortlistemodeNormal = geschaffteWorteModeNormal.Split (new char[] {','});
				// Storing 3 segments over 12 array words gives 0.25.
				geschafftProzentmodeNormal = (float)wortlistemodeNormal.Length / (float)modeNormal.Length;
			} else {
				geschafftProzentmodeNormal = 0f;
			}
		} else {
			geschafftProzentmodeNormal = 0f;
		}
		
		
		// This block completes the three Mode fields.
		if (PlayerPrefs.HasKey ("geschaffteWorteModeSchwer")) {
			string geschaffteWorteModeSchwer = PlayerPrefs.GetString ("geschaffteWorteModeSchwer");
			if (geschaffteWorteModeSchwer != string.Empty) {
				string[] wortlistemodeSchwer = geschaffteWorteModeSchwer.Split (new char[] {','});
				// Storing 15 segments over 60 array words gives 0.25.
				geschafftProzentmodeSchwer = (float)wortlistemodeSchwer.Length / (float)modeSchwer.Length;
			} else {
				geschafftProzentmodeSchwer = 0f;
			}
		} else {
			geschafftProzentmodeSchwer = 0f;
		}
		
		
		// The Musiker blocks use the key prefix Musiker and the field and array prefix musiker.
		if (PlayerPrefs.HasKey ("geschaffteWorteMusikerLeicht")) {
			string geschaffteWorteMusikerLeicht = PlayerPrefs.GetString ("geschaffteWorteMusikerLeicht");
			if (geschaffteWorteMusikerLeicht != string.Empty) {
				string[] wortlistemusikerLeicht = geschaffteWorteMusikerLeicht.Split (new char[] {','});
				// Storing 4 segments over 5 array words gives 0.8.
				geschafftProzentmusikerLeicht = (float)wortlistemusikerLeicht.Length / (float)musikerLeicht.Length;
			} else {
				geschafftProzentmusikerLeicht = 0f;
			}
		} else {
			geschafftProzentmusikerLeicht = 0f;
		}
		
		
		// The Normal suffix here picks musikerNormal as the denominator.
		if (PlayerPrefs.HasKey ("geschaffteWorteMusikerNormal")) {
			string geschaffteWorteMusikerNormal = PlayerPrefs.GetString ("geschaffteWorteMusikerNormal");
			if (geschaffteWorteMusikerNormal != string.Empty) {
				string[] wortlistemusikerNormal = geschaffteWorteMusikerNormal.Split (new char[] {','});
				// Storing 2 segments over 40 array words gives 0.05.
				geschafftProzentmusikerNormal = (float)wortlistemusikerNormal.Length / (float)musikerNormal.Length;
			} else {
				geschafftProzentmusikerNormal = 0f;
			}
		} else {
			geschafftProzentmusikerNormal = 0f;
		}
		
		
		// This is the Schwer variant for Musiker.
		if (PlayerPrefs.HasKey ("geschaffteWorteMusikerSchwer")) {
			string geschaffteWorteMusikerSchwer = PlayerPrefs.GetString ("geschaffteWorteMusikerSchwer");
			if (geschaffteWorteMusikerSchwer != string.Empty) {
				string[] wortlistemusikerSchwer = geschaffteWorteMusikerSchwer.Split (new char[] {','});
				// Storing 9 segments over 18 array words gives 0.5.
				geschafftProzentmusikerSchwer = (float)wortlistemusikerSchwer.Length / (float)musikerSchwer.Length;
			} else {
				geschafftProzentmusikerSchwer = 0f;
			}
		} else {
			geschafftProzentmusikerSchwer = 0f;
		}
		
		
		// The Nahrung blocks read the geschaffteWorteNahrung keys and divide by the nahrung
		// arrays.
		if (PlayerPrefs.HasKey ("geschaffteWorteNahrungLeicht")) {
			string geschaffteWorteNahrungLeicht = PlayerPrefs.GetString ("geschaffteWorteNahrungLeicht");
			if (geschaffteWorteNahrungLeicht != string.Empty) {
				string[] wortlistenahrungLeicht = geschaffteWorteNahrungLeicht.Split (new char[] {','});
				// Storing 12 segments over 48 array words gives 0.25.
				geschafftProzentnahrungLeicht = (float)wortlistenahrungLeicht.Length / (float)nahrungLeicht.Length;
			} else {
				geschafftProzentnahrungLeicht = 0f;
			}
		} else {
			geschafftProzentnahrungLeicht = 0f;
		}
		
		
		// This is the Normal variant for Nahrung, with the same empty-value guard as every other
		// block.
		if (PlayerPrefs.HasKey ("geschaffteWorteNahrungNormal")) {
			string geschaffteWorteNahrungNormal = PlayerPrefs.GetString ("geschaffteWorteNahrungNormal");
			if (geschaffteWorteNahrungNormal != string.Empty) {
				string[] wortlistenahrungNormal = geschaffteWorteNahrungNormal.Split (new char[] {','});
				// Storing 5 segments over 25 array words gives 0.2.
				geschafftProzentnahrungNormal = (float)wortlistenahrungNormal.Length / (float)nahrungNormal.Length;
			} else {
				geschafftProzentnahrungNormal = 0f;
			}
		} else {
			geschafftProzentnahrungNormal = 0f;
		}
		
		
		// This block completes the three Nahrung fields.
		if (PlayerPrefs.HasKey ("geschaffteWorteNahrungSchwer")) {
			string geschaffteWorteNahrungSchwer = PlayerPrefs.GetString ("geschaffteWorteNahrungSchwer");
			if (geschaffteWorteNahrungSchwer != string.Empty) {
				string[] wortlistenahrungSchwer = geschaffteWorteNahrungSchwer.Split (new char[] {','});
				// Storing 16 segments over 20 array words gives 0.8.
				geschafftProzentnahrungSchwer = (float)wortlistenahrungSchwer.Length / (float)nahrungSchwer.Length;
			} else {
				geschafftProzentnahrungSchwer = 0f;
			}
		} else {
			geschafftProzentnahrungSchwer = 0f;
		}
		
		
		// The Namen blocks use Namen in the key and namen in the field and array names.
		if (PlayerPrefs.HasKey ("geschaffteWorteNamenLeicht")) {
			string geschaffteWorteNamenLeicht = PlayerPrefs.GetString ("geschaffteWorteNamenLeicht");
			if (geschaffteWorteNamenLeicht != string.Empty) {
				string[] wortlistenamenLeicht = geschaffteWorteNamenLeicht.Split (new char[] {','});
				// Storing 3 segments over 6 array words gives 0.5.
				geschafftProzentnamenLeicht = (float)wortlistenamenLeicht.Length / (float)namenLeicht.Length;
			} else {
				geschafftProzentnamenLeicht = 0f;
			}
		} else {
			geschafftProzentnamenLeicht = 0f;
		}
		
		
		// This is the Normal variant for Namen.
		if (PlayerPrefs.HasKey ("geschaffteWorteNamenNormal")) {
			string geschaffteWorteNamenNormal = PlayerPrefs.GetString ("geschaffteWorteNamenNormal");
			if (geschaffteWorteNamenNormal != string.Empty) {
				string[] wortlistenamenNormal = geschaffteWorteNamenNormal.Split (new char[] {','});
				// Storing 1 segment over 10 array words gives 0.1.
				geschafftProzentnamenNormal = (float)wortlistenamenNormal.Length / (float)namenNormal.Length;
			} else {
				geschafftProzentnamenNormal = 0f;
			}
		} else {
			geschafftProzentnamenNormal = 0f;
		}
		
		
		// This is the Schwer variant for Namen.
		if (PlayerPrefs.HasKey ("geschaffteWorteNamenSchwer")) {
			string geschaffteWorteNamenSchwer = PlayerPrefs.GetString ("geschaffteWorteNamenSchwer");
			if (geschaffteWorteNamenSchwer != string.Empty) {
				string[] wortlistenamenSchwer = geschaffteWorteNamenSchwer.Split (new char[] {','});
				// Storing 8 segments over 16 array words gives 0.5.
				geschafftProzentnamenSchwer = (float)wortlistenamenSchwer.Length / (float)namenSchwer.Length;
			} else {
				geschafftProzentnamenSchwer = 0f;
			}
		} else {
			geschafftProzentnamenSchwer = 0f;
		}
		
		
	
		// The Naturw blocks use the key prefix Naturw and the field and array prefix naturw.
		if (PlayerPrefs.HasKey ("geschaffteWorteNaturwLeicht")) {
			string geschaffteWorteNaturwLeicht = PlayerPrefs.GetString ("geschaffteWorteNaturwLeicht");
			if (geschaffteWorteNaturwLeicht != string.Empty) {
				string[] wortlistenaturwLeicht = geschaffteWorteNaturwLeicht.Split (new char[] {','});
				// Storing 6 segments over 12 array words gives 0.5.
				geschafftProzentnaturwLeicht = (float)wortlistenaturwLeicht.Length / (float)naturwLeicht.Length;
			} else {
				geschafftProzentnaturwLeicht = 0f;
			}
		} else {
			geschafftProzentnaturwLeicht = 0f;
		}
		
		
		// This is the Normal variant for Naturw.
		if (PlayerPrefs.HasKey ("geschaffteWorteNaturwNormal")) {
			string geschaffteWorteNaturwNormal = PlayerPrefs.GetString ("geschaffteWorteNaturwNormal");
			if (geschaffteWorteNaturwNormal != string.Empty) {
				string[] wortlistenaturwNormal = geschaffteWorteNaturwNormal.Split (new char[] {','});
				// Storing 2 segments over 8 array words gives 0.25.
				geschafftProzentnaturwNormal = (float)wortlistenaturwNormal.Length / (float)naturwNormal.Length;
			} else {
				geschafftProzentnaturwNormal = 0f;
			}
		} else {
			geschafftProzentnaturwNormal = 0f;
		}
		
		
		// This block completes the three Naturw fields.
		if (PlayerPrefs.HasKey ("geschaffteWorteNaturwSchwer")) {
			string geschaffteWorteNaturwSchwer = PlayerPrefs.GetString ("geschaffteWorteNaturwSchwer");
			if (geschaffteWorteNaturwSchwer != string.Empty) {
				string[] wortlistenaturwSchwer = geschaffteWorteNaturwSchwer.Split (new char[] {','});
				// Storing 7 segments over 35 array words gives 0.2.
				geschafftProzentnaturwSchwer = (float)wortlistenaturwSchwer.Length / (float)naturwSchwer.Length;
			} else {
				geschafftProzentnaturwSchwer = 0f;
			}
		} else {
			geschafftProzentnaturwSchwer = 0f;
		}
		
		
		// The Pflanzen blocks read the geschaffteWortePflanzen keys and divide by the pflanzen
		// arrays.
		if (PlayerPrefs.HasKey ("geschaffteWortePflanzenLeicht")) {
			string geschaffteWortePflanzenLeicht = PlayerPrefs.GetString ("geschaffteWortePflanzenLeicht");
			if (geschaffteWortePflanzenLeicht != string.Empty) {
				string[] wortlistepflanzenLeicht = geschaffteWortePflanzenLeicht.Split (new char[] {','});
				// Storing 4 segments over 16 array words gives 0.25.
				geschafftProzentpflanzenLeicht = (float)wortlistepflanzenLeicht.Length / (float)pflanzenLeicht.Length;
			} else {
				geschafftProzentpflanzenLeicht = 0f;
			}
		} else {
			geschafftProzentpflanzenLeicht = 0f;
		}
		
		
		// This is the Normal variant for Pflanzen.
		if (PlayerPrefs.HasKey ("geschaffteWortePflanzenNormal")) {
			string geschaffteWortePflanzenNormal = PlayerPrefs.GetString ("geschaffteWortePflanzenNormal");
			if (geschaffteWortePflanzenNormal != string.Empty) {
				string[] wortlistepflanzenNormal = geschaffteWortePflanzenNormal.Split (new char[] {','});
				// Storing 11 segments over 22 array words gives 0.5.
				geschafftProzentpflanzenNormal = (float)wortlistepflanzenNormal.Length / (float)pflanzenNormal.Length;
			} else {
				geschafftProzentpflanzenNormal = 0f;
			}
		} else {
			geschafftProzentpflanzenNormal = 0f;
		}
		
		
		// This is the Schwer variant for Pflanzen.
		if (PlayerPrefs.HasKey ("geschaffteWortePflanzenSchwer")) {
			string geschaffteWortePflanzenSchwer = PlayerPrefs.GetString ("geschaffteWortePflanzenSchwer");
			if (geschaffteWortePflanzenSchwer != string.Empty) {
				string[] wortlistepflanzenSchwer = geschaffteWortePflanzenSchwer.Split (new char[] {','});
				// Storing 3 segments over 30 array words gives 0.1.
				geschafftProzentpflanzenSchwer = (float)wortlistepflanzenSchwer.Length / (float)pflanzenSchwer.Length;
			} else {
				geschafftProzentpflanzenSchwer = 0f;
			}
		} else {
			geschafftProzentpflanzenSchwer = 0f;
		}
		
		
		// The Promis blocks use Promis in the key and promis in the field and array names.
		if (PlayerPrefs.HasKey ("geschaffteWortePromisLeicht")) {
			string geschaffteWortePromisLeicht = PlayerPrefs.GetString ("geschaffteWortePromisLeicht");
			if (geschaffteWortePromisLeicht != string.Empty) {
				string[] wortlistepromisLeicht = geschaffteWortePromisLeicht.Split (new char[] {','});
				// Storing 5 segments over 10 array words gives 0.5.
				geschafftProzentpromisLeicht = (float)wortlistepromisLeicht.Length / (float)promisLeicht.Length;
			} else {
				geschafftProzentpromisLeicht = 0f;
			}
		} else {
			geschafftProzentpromisLeicht = 0f;
		}
		
		
		// This is the Normal variant for Promis.
		if (PlayerPrefs.HasKey ("geschaffteWortePromisNormal")) {
			string geschaffteWortePromisNormal = PlayerPrefs.GetString ("geschaffteWortePromisNormal");
			if (geschaffteWortePromisNormal != string.Empty) {
				string[] wortlistepromisNormal = geschaffteWortePromisNormal.Split (new char[] {','});
				// Storing 12 segments over 15 array words gives 0.8.
				geschafftProzentpromisNormal = (float)wortlistepromisNormal.Length / (float)promisNormal.Length;
			} else {
				geschafftProzentpromisNormal = 0f;
			}
		} else {
			geschafftProzentpromisNormal = 0f;
		}
		
		
		// This block completes the three Promis fields.
		if (PlayerPrefs.HasKey ("geschaffteWortePromisSchwer")) {
			string geschaffteWortePromisSchwer = PlayerPrefs.GetString ("geschaffteWortePromisSchwer");
			if (geschaffteWortePromisSchwer != string.Empty) {
				string[] wortlistepromisSchwer = geschaffteWortePromisSchwer.Split (new char[] {','});
				// Storing 2 segments over 20 array words gives 0.1.
				geschafftProzentpromisSchwer = (float)wortlistepromisSchwer.Length / (float)promisSchwer.Length;
			} else {
				geschafftProzentpromisSchwer = 0f;
			}
		} else {
			geschafftProzentpromisSchwer = 0f;
		}
		
		
		// The Religion blocks read the geschaffteWorteReligion keys and write the
		// geschafftProzentreligion fields.
		if (PlayerPrefs.HasKey ("geschaffteWorteReligionLeicht")) {
			string geschaffteWorteReligionLeicht = PlayerPrefs.GetString ("geschaffteWorteReligionLeicht");
			if (geschaffteWorteReligionLeicht != string.Empty) {
				string[] wortlistereligionLeicht = geschaffteWorteReligionLeicht.Split (new char[] {','});
				// Storing 9 segments over 36 array words gives 0.25.
				geschafftProzentreligionLeicht = (float)wortlistereligionLeicht.Length / (float)religionLeicht.Length;
			} else {
				geschafftProzentreligionLeicht = 0f;
			}
		} else {
			geschafftProzentreligionLeicht = 0f;
		}
		
		
		// This is the Normal variant for Religion.
		if (PlayerPrefs.HasKey ("geschaffteWorteReligionNormal")) {
			string geschaffteWorteReligionNormal = PlayerPrefs.GetString ("geschaffteWorteReligionNormal");
			if (geschaffteWorteReligionNormal != string.Empty) {
				string[] wortlistereligionNormal = geschaffteWorteReligionNormal.Split (new char[] {','});
				// Storing 6 segments over 8 array words gives 0.75.
				geschafftProzentreligionNormal = (float)wortlistereligionNormal.Length / (float)religionNormal.Length;
			} else {
				geschafftProzentreligionNormal = 0f;
			}
		} else {
			geschafftProzentreligionNormal = 0f;
		}
		
		
		// This is the Schwer variant for Religion.
		if (PlayerPrefs.HasKey ("geschaffteWorteReligionSchwer")) {
			string geschaffteWorteReligionSchwer = PlayerPrefs.GetString ("geschaffteWorteReligionSchwer");
			if (geschaffteWorteReligionSchwer != string.Empty) {
				string[] wortlistereligionSchwer = geschaffteWorteReligionSchwer.Split (new char[] {','});
				// Storing 1 segment over 2 array words gives 0.5.
				geschafftProzentreligionSchwer = (float)wortlistereligionSchwer.Length / (float)religionSchwer.Length;
			} else {
				geschafftProzentreligionSchwer = 0f;
			}
		} else {
			geschafftProzentreligionSchwer = 0f;
		}
		
		
		// The Sport blocks use the key prefix Sport and the field and array prefix sport.
		if (PlayerPrefs.HasKey ("geschaffteWorteSportLeicht")) {
			string geschaffteWorteSportLeicht = PlayerPrefs.GetString ("geschaffteWorteSportLeicht");
			if (geschaffteWorteSportLeicht != string.Empty) {
				string[] wortlistesportLeicht = geschaffteWorteSportLeicht.Split (new char[] {','});
				// Storing 10 segments over 40 array words gives 0.25.
				geschafftProzentsportLeicht = (float)wortlistesportLeicht.Length / (float)sportLeicht.Length;
			} else {
				geschafftProzentsportLeicht = 0f;
			}
		} else {
			geschafftProzentsportLeicht = 0f;
		}
		
		
		// This is the Normal variant for Sport.
		if (PlayerPrefs.HasKey ("geschaffteWorteSportNormal")) {
			string geschaffteWorteSportNormal = PlayerPrefs.GetString ("geschaffteWorteSportNormal");
			if (geschaffteWorteSportNormal != string.Empty) {
				string[] wortlistesportNormal = geschaffteWorteSportNormal.Split (new char[] {','});
				// Storing 4 segments over 20 array words gives 0.2.
				geschafftProzentsportNormal = (float)wortlistesportNormal.Length / (float)sportNormal.Length;
			} else {
				geschafftProzentsportNormal = 0f;
			}
		} else {
			geschafftProzentsportNormal = 0f;
		}
		
		
		// This block completes the three Sport fields.
		if (PlayerPrefs.HasKey ("geschaffteWorteSportSchwer")) {
			string geschaffteWorteSportSchwer = PlayerPrefs.GetString ("geschaffteWorteSportSchwer");
			if (geschaffteWorteSportSchwer != string.Empty) {
				string[] wortlistesportSchwer = geschaffteWorteSportSchwer.Split (new char[] {','});
				// Storing 3 segments over 15 array words gives 0.2.
				geschafftProzentsportSchwer = (float)wortlistesportSchwer.Length / (float)sportSchwer.Length;
			} else {
				geschafftProzentsportSchwer = 0f;
			}
		} else {
			geschafftProzentsportSchwer = 0f;
		}
		
		
		// Staedte is a separate prefix from DStaedte above. Its keys, the staedte fields and the
		// staedte arrays must not be mixed up with the dstaedte ones.
		if (PlayerPrefs.HasKey ("geschaffteWorteStaedteLeicht")) {
			string geschaffteWorteStaedteLeicht = PlayerPrefs.GetString ("geschaffteWorteStaedteLeicht");
			if (geschaffteWorteStaedteLeicht != string.Empty) {
				string[] wortlistestaedteLeicht = geschaffteWorteStaedteLeicht.Split (new char[] {','});
				// Storing 8 segments over 10 array words gives 0.8.
				geschafftProzentstaedteLeicht = (float)wortlistestaedteLeicht.Length / (float)staedteLeicht.Length;
			} else {
				geschafftProzentstaedteLeicht = 0f;
			}
		} else {
			geschafftProzentstaedteLeicht = 0f;
		}
		
		
		// This is the Normal variant for Staedte.
		if (PlayerPrefs.HasKey ("geschaffteWorteStaedteNormal")) {
			string geschaffteWorteStaedteNormal = PlayerPrefs.GetString ("geschaffteWorteStaedteNormal");
			if (geschaffteWorteStaedteNormal != string.Empty) {
				string[] wortlistestaedteNormal = geschaffteWorteStaedteNormal.Split (new char[] {','});
				// Storing 5 segments over 50 array words gives 0.1.
				geschafftProzentstaedteNormal = (float)wortlistestaedteNormal.Length / (float)staedteNormal.Length;
			} else {
				geschafftProzentstaedteNormal = 0f;
			}
		} else {
			geschafftProzentstaedteNormal = 0f;
		}
		
		
		// This is the Schwer variant for Staedte.
		if (PlayerPrefs.HasKey ("geschaffteWorteStaedteSchwer")) {
			string geschaffteWorteStaedteSchwer = PlayerPrefs.GetString ("geschaffteWorteStaedteSchwer");
			if (geschaffteWorteStaedteSchwer != string.Empty) {
				string[] wortlistestaedteSchwer = geschaffteWorteStaedteSchwer.Split (new char[] {','});
				// Storing 12 segments over 24 array words gives 0.5.
				geschafftProzentstaedteSchwer = (float)wortlistestaedteSchwer.Length / (float)staedteSchwer.Length;
			} else {
				geschafftProzentstaedteSchwer = 0f;
			}
		} else {
			geschafftProzentstaedteSchwer = 0f;
		}
		
		
		// The Suessigkeiten blocks read the geschaffteWorteSuessigkeiten keys and divide by the
		// suessigkeiten arrays.
		if (PlayerPrefs.HasKey ("geschaffteWorteSuessigkeitenLeicht")) {
			string geschaffteWorteSuessigkeitenLeicht = PlayerPrefs.GetString ("geschaffteWorteSuessigkeitenLeicht");
			if (geschaffteWorteSuessigkeitenLeicht != string.Empty) {
				string[] wortlistesuessigkeitenLeicht = geschaffteWorteSuessigkeitenLeicht.Split (new char[] {','});
				// Storing 2 segments over 4 array words gives 0.5.
				geschafftProzentsuessigkeitenLeicht = (float)wortlistesuessigkeitenLeicht.Length / (float)suessigkeitenLeicht.Length;
			} else {
				geschafftProzentsuessigkeitenLeicht = 0f;
			}
		} else {
			geschafftProzentsuessigkeitenLeicht = 0f;
		}
		
		
		// This is the Normal variant for Suessigkeiten.
		if (PlayerPrefs.HasKey ("geschaffteWorteSuessigkeitenNormal")) {
			string geschaffteWorteSuessigkeitenNormal = PlayerPrefs.GetString ("geschaffteWorteSuessigkeitenNormal");
			if (geschaffteWorteSuessigkeitenNormal != string.Empty) {
				string[] wortlistesuessigkeitenNormal = geschaffteWorteSuessigkeitenNormal.Split (new char[] {','});
				// Storing 7 segments over 10 array words gives 0.7.
				geschafftProzentsuessigkeitenNormal = (float)wortlistesuessigkeitenNormal.Length / (float)suessigkeitenNormal.Length;
			} else {
				geschafftProzentsuessigkeitenNormal = 0f;
			}
		} else {
			geschafftProzentsuessigkeitenNormal = 0f;
		}
		
		
		// This block completes the three Suessigkeiten fields.
		if (PlayerPrefs.HasKey ("geschaffteWorteSuessigkeitenSchwer")) {
			string geschaffteWorteSuessigkeitenSchwer = PlayerPrefs.GetString ("geschaffteWorteSuessigkeitenSchwer");
			if (geschaffteWorteSuessigkeitenSchwer != string.Empty) {
				string[] wortlistesuessigkeitenSchwer = geschaffteWorteSuessigkeitenSchwer.Split (new char[] {','});
				// Storing 6 segments over 30 array words gives 0.2.
				geschafftProzentsuessigkeitenSchwer = (float)wortlistesuessigkeitenSchwer.Length / (float)suessigkeitenSchwer.Length;
			} else {
				geschafftProzentsuessigkeitenSchwer = 0f;
			}
		} else {
			geschafftProzentsuessigkeitenSchwer = 0f;
		}
		
		
		// The Tiere blocks are the last group, with Tiere in the key and tiere in the field and
		// array names.
		if (PlayerPrefs.HasKey ("geschaffteWorteTiereLeicht")) {
			string geschaffteWorteTiereLeicht = PlayerPrefs.GetString ("geschaffteWorteTiereLeicht");
			if (geschaffteWorteTiereLeicht != string.Empty) {
				string[] wortlistetiereLeicht = geschaffteWorteTiereLeicht.Split (new char[] {','});
				// Storing 9 segments over 45 array words gives 0.2.
				geschafftProzenttiereLeicht = (float)wortlistetiereLeicht.Length / (float)tiereLeicht.Length;
			} else {
				geschafftProzenttiereLeicht = 0f;
			}
		} else {
			geschafftProzenttiereLeicht = 0f;
		}
		
		
		// This is the Normal variant for Tiere.
		if (PlayerPrefs.HasKey ("geschaffteWorteTiereNormal")) {
			string geschaffteWorteTiereNormal = PlayerPrefs.GetString ("geschaffteWorteTiereNormal");
			if (geschaffteWorteTiereNormal != string.Empty) {
				string[] wortlistetiereNormal = geschaffteWorteTiereNormal.Split (new char[] {','});
				// Storing 4 segments over 32 array words gives 0.125.
				geschafftProzenttiereNormal = (float)wortlistetiereNormal.Length / (float)tiereNormal.Length;
			} else {
				geschafftProzenttiereNormal = 0f;
			}
		} else {
			geschafftProzenttiereNormal = 0f;
		}
		
		
		// This is the final block. Once it finishes, all 66 fields hold values taken from the
		// PlayerPrefs state at the time of this call.
		if (PlayerPrefs.HasKey ("geschaffteWorteTiereSchwer")) {
			string geschaffteWorteTiereSchwer = PlayerPrefs.GetString ("geschaffteWorteTiereSchwer");
			if (geschaffteWorteTiereSchwer != string.Empty) {
				string[] wortlistetiereSchwer = geschaffteWorteTiereSchwer.Split (new char[] {','});
				// Storing 15 segments over 20 array words gives 0.75.
				geschafftProzenttiereSchwer = (float)wortlistetiereSchwer.Length / (float)tiereSchwer.Length;
			} else {
				geschafftProzenttiereSchwer = 0f;
			}
		} else {
			geschafftProzenttiereSchwer = 0f;
		}
    }
}
