using UnityEngine;
using System.Collections.Generic;


public partial class WoerterMngrScript : MonoBehaviour
{
    /// <summary>
    /// Returns one word from the list for the given category and difficulty, skipping the words
    /// recorded as solved in PlayerPrefs. If the matching progress field is exactly 1f, it returns
    /// the marker "KatDurchGespielt" instead. Both arguments are matched by exact, case-sensitive
    /// string equality, and an unmatched category or difficulty returns string.Empty. Whenever a
    /// word is picked, the randIndex field is overwritten with the picked position.
    /// </summary>
    public string getUebrigesWort(string kategorie, string schwierigkeit)
    {
        // This value stays string.Empty only when no category or difficulty branch matches, so
        // callers can tell an unknown pair apart from the finished marker.
        string rueckgabeWort = string.Empty;

        // Every branch ties three things to the same stem: a word list, a geschafftProzent field
        // and a "geschaffteWorte" PlayerPrefs key. A new category needs all three, named
        // consistently, plus its own branch here.
        if (kategorie == "Berufe")
        {
            // "einfach" selects the Leicht-suffixed list, field and key. "normal" selects Normal
            // and "schwer" selects Schwer; no other difficulty string is handled.
            if (schwierigkeit == "einfach")
            {
                // This is an exact float comparison: only a stored value of exactly 1f counts as
                // finished, so 0.999f still goes on to pick a word.
                if (geschafftProzentberufeLeicht == 1f) //schonmal alle durchgespielt
                {
                    // This is a marker, not a word. Callers compare against it, so no word list
                    // may contain this exact text.
                    rueckgabeWort = "KatDurchGespielt";
                }
                else
                {
                    //liste bearbeiten
                    List<string> bearbeiteteListe = new List<string>(berufeLeicht);

                    //gucken ob aleady was geschafft wurde
                    if (PlayerPrefs.HasKey("geschaffteWorteBerufeLeicht"))
                    {
                        // The stored value is a comma-separated list of indices into berufeLeicht,
                        // for example "0,4,7". Removals act on bearbeiteteListe, which is a new
                        // list copied from berufeLeicht, so the field keeps its full order for
                        // later calls.
                        string indizecheckString = PlayerPrefs.GetString("geschaffteWorteBerufeLeicht");

                        // A key can exist with an empty value. Without this check, Split would
                        // return one empty entry and int.Parse would throw FormatException.
                        if (indizecheckString != string.Empty)
                        {
                            // Entries are neither trimmed of separators nor deduplicated, so "3,3"
                            // calls RemoveAt twice.
                            string[] indexarray = indizecheckString.Split(','); //array, mit den indizes von geschafften worten

                            for (int i = 0; i < indexarray.Length; i++)
                            {
                                // int.Parse throws FormatException on a non-numeric entry, such as
                                // the empty one a trailing comma produces in "2,5,". RemoveAt
                                // throws ArgumentOutOfRangeException when the index is not below
                                // the current Count. Either exception leaves the method without
                                // returning anything.
                                bearbeiteteListe.RemoveAt(int.Parse(indexarray[i]));
                            }

                        }

                    }

                    //aus dem wörter pool von der restlichen liste eins nehmen
                    randIndex = Random.Range(0, bearbeiteteListe.Count);

                    // randIndex refers to the filtered list, not to berufeLeicht. With
                    // berufeLeicht = [A, B, C, D] and stored "1", the filtered list is [A, C, D],
                    // so randIndex 1 yields C, which sits at index 2 in berufeLeicht.
                    rueckgabeWort = bearbeiteteListe[randIndex];
                }
            }
            else if (schwierigkeit == "normal")
            {
                // Berufe at "normal" uses geschafftProzentberufeNormal, berufeNormal and the key
                // "geschaffteWorteBerufeNormal". The 1f comparison is exact here as well.
                if (geschafftProzentberufeNormal == 1f) //schonmal alle durchgespielt
                {
                    rueckgabeWort = "KatDurchGespielt";
                }
                else
                {
                    //liste bearbeiten
                    List<string> bearbeiteteListe = new List<string>(berufeNormal);

                    //gucken ob aleady was geschafft wurde
                    if (PlayerPrefs.HasKey("geschaffteWorteBerufeNormal"))
                    {
                        // The indices read here refer to positions in berufeNormal, not in the
                        // Leicht or Schwer lists.
                        string indizecheckString = PlayerPrefs.GetString("geschaffteWorteBerufeNormal");

                        // An empty stored value means nothing is solved yet, and the full copy of
                        // berufeNormal is used.
                        if (indizecheckString != string.Empty)
                        {
                            string[] indexarray = indizecheckString.Split(','); //array, mit den indizes von geschafften worten

                            for (int i = 0; i < indexarray.Length; i++)
                            {
                                // A malformed or out-of-range entry throws here, as in the Leicht
                                // branch.
                                bearbeiteteListe.RemoveAt(int.Parse(indexarray[i]));
                            }

                        }

                    }

                    //aus dem wörter pool von der restlichen liste eins nehmen
                    randIndex = Random.Range(0, bearbeiteteListe.Count);

                    // The index is a position in the filtered list, so it is only comparable with
                    // berufeNormal when nothing has been removed.
                    rueckgabeWort = bearbeiteteListe[randIndex];
                }
            }
            else if (schwierigkeit == "schwer")
            {
                // Berufe at "schwer" uses geschafftProzentberufeSchwer, berufeSchwer and the key
                // "geschaffteWorteBerufeSchwer".
                if (geschafftProzentberufeSchwer == 1f) //schonmal alle durchgespielt
                {
                    rueckgabeWort = "KatDurchGespielt";
                }
                else
                {
                    //liste bearbeiten
                    List<string> bearbeiteteListe = new List<string>(berufeSchwer);

                    //gucken ob aleady was geschafft wurde
                    if (PlayerPrefs.HasKey("geschaffteWorteBerufeSchwer"))
                    {
                        // The stored indices point into berufeSchwer.
                        string indizecheckString = PlayerPrefs.GetString("geschaffteWorteBerufeSchwer");

                        if (indizecheckString != string.Empty)
                        {
                            string[] indexarray = indizecheckString.Split(','); //array, mit den indizes von geschafften worten

                            for (int i = 0; i < indexarray.Length; i++)
                            {
                                // Each removal shrinks the list by one before the next index is
                                // applied.
                                bearbeiteteListe.RemoveAt(int.Parse(indexarray[i]));
                            }

                        }

                    }

                    //aus dem wörter pool von der restlichen liste eins nehmen
                    randIndex = Random.Range(0, bearbeiteteListe.Count);

                    // randIndex is overwritten with this filtered-list position.
                    rueckgabeWort = bearbeiteteListe[randIndex];
                }
            }
        }
        else if (kategorie == "Comics")
        {
            // The Comics branch uses the stem "comics" in field names and "Comics" in the
            // PlayerPrefs key.
            if (schwierigkeit == "einfach")
            {
                // Only an exact 1f in geschafftProzentcomicsLeicht returns the marker.
                if (geschafftProzentcomicsLeicht == 1f) //schonmal alle durchgespielt
                {
                    rueckgabeWort = "KatDurchGespielt";
                }
                else
                {
                    //liste bearbeiten
                    List<string> bearbeiteteListe = new List<string>(comicsLeicht);

                    //gucken ob aleady was geschafft wurde
                    if (PlayerPrefs.HasKey("geschaffteWorteComicsLeicht"))
                    {
                        // The stored indices point into comicsLeicht, and removals act on the
                        // copy.
                        string indizecheckString = PlayerPrefs.GetString("geschaffteWorteComicsLeicht");

                        // The empty-value guard keeps int.Parse from seeing the single empty entry
                        // that Split would return.
                        if (indizecheckString != string.Empty)
                        {
                            string[] indexarray = indizecheckString.Split(','); //array, mit den indizes von geschafften worten

                            for (int i = 0; i < indexarray.Length; i++)
                            {
                                // FormatException or ArgumentOutOfRangeException can escape from
                                // this loop.
                                bearbeiteteListe.RemoveAt(int.Parse(indexarray[i]));
                            }

                        }

                    }

                    //aus dem wörter pool von der restlichen liste eins nehmen
                    randIndex = Random.Range(0, bearbeiteteListe.Count);

                    // randIndex refers to the filtered copy of comicsLeicht.
                    rueckgabeWort = bearbeiteteListe[randIndex];
                }
            }
            else if (schwierigkeit == "normal")
            {
                // Comics at "normal" pairs geschafftProzentcomicsNormal with comicsNormal and
                // "geschaffteWorteComicsNormal".
                if (geschafftProzentcomicsNormal == 1f) //schonmal alle durchgespielt
                {
                    rueckgabeWort = "KatDurchGespielt";
                }
                else
                {
                    //liste bearbeiten
                    List<string> bearbeiteteListe = new List<string>(comicsNormal);

                    //gucken ob aleady was geschafft wurde
                    if (PlayerPrefs.HasKey("geschaffteWorteComicsNormal"))
                    {
                        // The stored indices point into comicsNormal.
                        string indizecheckString = PlayerPrefs.GetString("geschaffteWorteComicsNormal");

                        if (indizecheckString != string.Empty)
                        {
                            string[] indexarray = indizecheckString.Split(','); //array, mit den indizes von geschafften worten

                            for (int i = 0; i < indexarray.Length; i++)
                            {
                                // Each entry must parse as an int and be below the current Count.
                                bearbeiteteListe.RemoveAt(int.Parse(indexarray[i]));
                            }

                        }

                    }

                    //aus dem wörter pool von der restlichen liste eins nehmen
                    randIndex = Random.Range(0, bearbeiteteListe.Count);

                    // randIndex refers to the filtered copy of comicsNormal.
                    rueckgabeWort = bearbeiteteListe[randIndex];
                }
            }
            else if (schwierigkeit == "schwer")
            {
                // Comics at "schwer" pairs geschafftProzentcomicsSchwer with comicsSchwer and
                // "geschaffteWorteComicsSchwer".
                if (geschafftProzentcomicsSchwer == 1f) //schonmal alle durchgespielt
                {
                    rueckgabeWort = "KatDurchGespielt";
                }
                else
                {
                    //liste bearbeiten
                    List<string> bearbeiteteListe = new List<string>(comicsSchwer);

                    //gucken ob aleady was geschafft wurde
                    if (PlayerPrefs.HasKey("geschaffteWorteComicsSchwer"))
                    {
                        // The stored indices point into comicsSchwer.
                        string indizecheckString = PlayerPrefs.GetString("geschaffteWorteComicsSchwer");

                        if (indizecheckString != string.Empty)
                        {
                            string[] indexarray = indizecheckString.Split(','); //array, mit den indizes von geschafften worten

                            for (int i = 0; i < indexarray.Length; i++)
                            {
                                // A malformed entry throws here.
                                bearbeiteteListe.RemoveAt(int.Parse(indexarray[i]));
                            }

                        }

                    }

                    //aus dem wörter pool von der restlichen liste eins nehmen
                    randIndex = Random.Range(0, bearbeiteteListe.Count);

                    // randIndex refers to the filtered copy of comicsSchwer.
                    rueckgabeWort = bearbeiteteListe[randIndex];
                }
            }
        }
        else if (kategorie == "Computer")
        {
            // The Computer branch uses the stem "computer" in field names and "Computer" in the
            // key.
            if (schwierigkeit == "einfach")
            {
                // Only an exact 1f in geschafftProzentcomputerLeicht returns the marker.
                if (geschafftProzentcomputerLeicht == 1f) //schonmal alle durchgespielt
                {
                    rueckgabeWort = "KatDurchGespielt";
                }
                else
                {
                    //liste bearbeiten
                    List<string> bearbeiteteListe = new List<string>(computerLeicht);

                    //gucken ob aleady was geschafft wurde
                    if (PlayerPrefs.HasKey("geschaffteWorteComputerLeicht"))
                    {
                        // The stored indices point into computerLeicht.
                        string indizecheckString = PlayerPrefs.GetString("geschaffteWorteComputerLeicht");

                        // This guard keeps an existing but empty key from reaching int.Parse.
                        if (indizecheckString != string.Empty)
                        {
                            string[] indexarray = indizecheckString.Split(','); //array, mit den indizes von geschafften worten

                            for (int i = 0; i < indexarray.Length; i++)
                            {
                                // FormatException or ArgumentOutOfRangeException can escape from
                                // this loop.
                                bearbeiteteListe.RemoveAt(int.Parse(indexarray[i]));
                            }

                        }

                    }

                    //aus dem wörter pool von der restlichen liste eins nehmen
                    randIndex = Random.Range(0, bearbeiteteListe.Count);

                    // randIndex refers to the filtered copy of computerLeicht.
                    rueckgabeWort = bearbeiteteListe[randIndex];
                }
            }
            else if (schwierigkeit == "normal")
            {
                // Computer at "normal" pairs geschafftProzentcomputerNormal with computerNormal
                // and "geschaffteWorteComputerNormal".
                if (geschafftProzentcomputerNormal == 1f) //schonmal alle durchgespielt
                {
                    rueckgabeWort = "KatDurchGespielt";
                }
                else
                {
                    //liste bearbeiten
                    List<string> bearbeiteteListe = new List<string>(computerNormal);

                    //gucken ob aleady was geschafft wurde
                    if (PlayerPrefs.HasKey("geschaffteWorteComputerNormal"))
                    {
                        // The stored indices point into computerNormal.
                        string indizecheckString = PlayerPrefs.GetString("geschaffteWorteComputerNormal");

                        if (indizecheckString != string.Empty)
                        {
                            string[] indexarray = indizecheckString.Split(','); //array, mit den indizes von geschafften worten

                            for (int i = 0; i < indexarray.Length; i++)
                            {
                                // Each entry must parse as an int and be below the current Count.
                                bearbeiteteListe.RemoveAt(int.Parse(indexarray[i]));
                            }

                        }

                    }

                    //aus dem wörter pool von der restlichen liste eins nehmen
                    randIndex = Random.Range(0, bearbeiteteListe.Count);

                    // randIndex refers to the filtered copy of computerNormal.
                    rueckgabeWort = bearbeiteteListe[randIndex];
                }
            }
            else if (schwierigkeit == "schwer")
            {
                // Computer at "schwer" pairs geschafftProzentcomputerSchwer with computerSchwer
                // and "geschaffteWorteComputerSchwer".
                if (geschafftProzentcomputerSchwer == 1f) //schonmal alle durchgespielt
                {
                    rueckgabeWort = "KatDurchGespielt";
                }
                else
                {
                    //liste bearbeiten
                    List<string> bearbeiteteListe = new List<string>(computerSchwer);

                    //gucken ob aleady was geschafft wurde
                    if (PlayerPrefs.HasKey("geschaffteWorteComputerSchwer"))
                    {
                        // The stored indices point into computerSchwer.
                        string indizecheckString = PlayerPrefs.GetString("geschaffteWorteComputerSchwer");

                        if (indizecheckString != string.Empty)
                        {
                            string[] indexarray = indizecheckString.Split(','); //array, mit den indizes von geschafften worten

                            for (int i = 0; i < indexarray.Length; i++)
                            {
                                // A malformed entry throws here.
                                bearbeiteteListe.RemoveAt(int.Parse(indexarray[i]));
                            }

                        }

                    }

                    //aus dem wörter pool von der restlichen liste eins nehmen
                    randIndex = Random.Range(0, bearbeiteteListe.Count);

                    // randIndex refers to the filtered copy of computerSchwer.
                    rueckgabeWort = bearbeiteteListe[randIndex];
                }
            }
        }
        else if (kategorie == "DStaedte")
        {
            // The category string "DStaedte" maps to fields with the lowercase stem "dstaedte",
            // while the key keeps "DStaedte". This branch is separate from the "Staedte" branch
            // further down.
            if (schwierigkeit == "einfach")
            {
                // Only an exact 1f in geschafftProzentdstaedteLeicht returns the marker.
                if (geschafftProzentdstaedteLeicht == 1f) //schonmal alle durchgespielt
                {
                    rueckgabeWort = "KatDurchGespielt";
                }
                else
                {
                    //liste bearbeiten
                    List<string> bearbeiteteListe = new List<string>(dstaedteLeicht);

                    //gucken ob aleady was geschafft wurde
                    if (PlayerPrefs.HasKey("geschaffteWorteDStaedteLeicht"))
                    {
                        // The key is "geschaffteWorteDStaedteLeicht", with capital D and S, and
                        // its indices point into dstaedteLeicht.
                        string indizecheckString = PlayerPrefs.GetString("geschaffteWorteDStaedteLeicht");

                        // This guard keeps an existing but empty key from reaching int.Parse.
                        if (indizecheckString != string.Empty)
                        {
                            string[] indexarray = indizecheckString.Split(','); //array, mit den indizes von geschafften worten

                            for (int i = 0; i < indexarray.Length; i++)
                            {
                                // FormatException or ArgumentOutOfRangeException can escape from
                                // this loop.
                                bearbeiteteListe.RemoveAt(int.Parse(indexarray[i]));
                            }

                        }

                    }

                    //aus dem wörter pool von der restlichen liste eins nehmen
                    randIndex = Random.Range(0, bearbeiteteListe.Count);

                    // randIndex refers to the filtered copy of dstaedteLeicht.
                    rueckgabeWort = bearbeiteteListe[randIndex];
                }
            }
            else if (schwierigkeit == "normal")
            {
                // DStaedte at "normal" pairs geschafftProzentdstaedteNormal with dstaedteNormal.
                if (geschafftProzentdstaedteNormal == 1f) //schonmal alle durchgespielt
                {
                    rueckgabeWort = "KatDurchGespielt";
                }
                else
                {
                    //liste bearbeiten
                    List<string> bearbeiteteListe = new List<string>(dstaedteNormal);

                    //gucken ob aleady was geschafft wurde
                    if (PlayerPrefs.HasKey("geschaffteWorteDStaedteNormal"))
                    {
                        // The key "geschaffteWorteDStaedteNormal" holds indices into
                        // dstaedteNormal.
                        string indizecheckString = PlayerPrefs.GetString("geschaffteWorteDStaedteNormal");

                        if (indizecheckString != string.Empty)
                        {
                            string[] indexarray = indizecheckString.Split(','); //array, mit den indizes von geschafften worten

                            for (int i = 0; i < indexarray.Length; i++)
                            {
                                // Each entry must parse as an int and be below the current Count.
                                bearbeiteteListe.RemoveAt(int.Parse(indexarray[i]));
                            }

                        }

                    }

                    //aus dem wörter pool von der restlichen liste eins nehmen
                    randIndex = Random.Range(0, bearbeiteteListe.Count);

                    // randIndex refers to the filtered copy of dstaedteNormal.
                    rueckgabeWort = bearbeiteteListe[randIndex];
                }
            }
            else if (schwierigkeit == "schwer")
            {
                // DStaedte at "schwer" pairs geschafftProzentdstaedteSchwer with dstaedteSchwer.
                if (geschafftProzentdstaedteSchwer == 1f) //schonmal alle durchgespielt
                {
                    rueckgabeWort = "KatDurchGespielt";
                }
                else
                {
                    //liste bearbeiten
                    List<string> bearbeiteteListe = new List<string>(dstaedteSchwer);

                    //gucken ob aleady was geschafft wurde
                    if (PlayerPrefs.HasKey("geschaffteWorteDStaedteSchwer"))
                    {
                        // The key "geschaffteWorteDStaedteSchwer" holds indices into
                        // dstaedteSchwer.
                        string indizecheckString = PlayerPrefs.GetString("geschaffteWorteDStaedteSchwer");

                        if (indizecheckString != string.Empty)
                        {
                            string[] indexarray = indizecheckString.Split(','); //array, mit den indizes von geschafften worten

                            for (int i = 0; i < indexarray.Length; i++)
                            {
                                // A malformed entry throws here.
                                bearbeiteteListe.RemoveAt(int.Parse(indexarray[i]));
                            }

                        }

                    }

                    //aus dem wörter pool von der restlichen liste eins nehmen
                    randIndex = Random.Range(0, bearbeiteteListe.Count);

                    // randIndex refers to the filtered copy of dstaedteSchwer.
                    rueckgabeWort = bearbeiteteListe[randIndex];
                }
            }
        }
        else if (kategorie == "Film")
        {
            // The Film branch uses the stem "film" in field names and "Film" in the key.
            if (schwierigkeit == "einfach")
            {
                // Only an exact 1f in geschafftProzentfilmLeicht returns the marker.
                if (geschafftProzentfilmLeicht == 1f) //schonmal alle durchgespielt
                {
                    rueckgabeWort = "KatDurchGespielt";
                }
                else
                {
                    //liste bearbeiten
                    List<string> bearbeiteteListe = new List<string>(filmLeicht);

                    //gucken ob aleady was geschafft wurde
                    if (PlayerPrefs.HasKey("geschaffteWorteFilmLeicht"))
                    {
                        // The stored indices point into filmLeicht.
                        string indizecheckString = PlayerPrefs.GetString("geschaffteWorteFilmLeicht");

                        // This guard keeps an existing but empty key from reaching int.Parse.
                        if (indizecheckString != string.Empty)
                        {
                            string[] indexarray = indizecheckString.Split(','); //array, mit den indizes von geschafften worten

                            for (int i = 0; i < indexarray.Length; i++)
                            {
                                // FormatException or ArgumentOutOfRangeException can escape from
                                // this loop.
                                bearbeiteteListe.RemoveAt(int.Parse(indexarray[i]));
                            }

                        }

                    }

                    //aus dem wörter pool von der restlichen liste eins nehmen
                    randIndex = Random.Range(0, bearbeiteteListe.Count);

                    // randIndex refers to the filtered copy of filmLeicht.
                    rueckgabeWort = bearbeiteteListe[randIndex];
                }
            }
            else if (schwierigkeit == "normal")
            {
                // Film at "normal" pairs geschafftProzentfilmNormal with filmNormal and
                // "geschaffteWorteFilmNormal".
                if (geschafftProzentfilmNormal == 1f) //schonmal alle durchgespielt
                {
                    rueckgabeWort = "KatDurchGespielt";
                }
                else
                {
                    //liste bearbeiten
                    List<string> bearbeiteteListe = new List<string>(filmNormal);

                    //gucken ob aleady was geschafft wurde
                    if (PlayerPrefs.HasKey("geschaffteWorteFilmNormal"))
                    {
                        // The stored indices point into filmNormal.
                        string indizecheckString = PlayerPrefs.GetString("geschaffteWorteFilmNormal");

                        if (indizecheckString != string.Empty)
                        {
                            string[] indexarray = indizecheckString.Split(','); //array, mit den indizes von geschafften worten

                            for (int i = 0; i < indexarray.Length; i++)
                            {
                                // Each entry must parse as an int and be below the current Count.
                                bearbeiteteListe.RemoveAt(int.Parse(indexarray[i]));
                            }

                        }

                    }

                    //aus dem wörter pool von der restlichen liste eins nehmen
                    randIndex = Random.Range(0, bearbeiteteListe.Count);

                    // randIndex refers to the filtered copy of filmNormal.
                    rueckgabeWort = bearbeiteteListe[randIndex];
                }
            }
            else if (schwierigkeit == "schwer")
            {
                // Film at "schwer" pairs geschafftProzentfilmSchwer with filmSchwer and
                // "geschaffteWorteFilmSchwer".
                if (geschafftProzentfilmSchwer == 1f) //schonmal alle durchgespielt
                {
                    rueckgabeWort = "KatDurchGespielt";
                }
                else
                {
                    //liste bearbeiten
                    List<string> bearbeiteteListe = new List<string>(filmSchwer);

                    //gucken ob aleady was geschafft wurde
                    if (PlayerPrefs.HasKey("geschaffteWorteFilmSchwer"))
                    {
                        // The stored indices point into filmSchwer.
                        string indizecheckString = PlayerPrefs.GetString("geschaffteWorteFilmSchwer");

                        if (indizecheckString != string.Empty)
                        {
                            string[] indexarray = indizecheckString.Split(','); //array, mit den indizes von geschafften worten

                            for (int i = 0; i < indexarray.Length; i++)
                            {
                                // A malformed entry throws here.
                                bearbeiteteListe.RemoveAt(int.Parse(indexarray[i]));
                            }

                        }

                    }

                    //aus dem wörter pool von der restlichen liste eins nehmen
                    randIndex = Random.Range(0, bearbeiteteListe.Count);

                    // randIndex refers to the filtered copy of filmSchwer.
                    rueckgabeWort = bearbeiteteListe[randIndex];
                }
            }
        }
        else if (kategorie == "Fussball")
        {
            // The Fussball branch uses the stem "fussball" in field names and "Fussball" in the
            // key.
            if (schwierigkeit == "einfach")
            {
                // Only an exact 1f in geschafftProzentfussballLeicht returns the marker.
                if (geschafftProzentfussballLeicht == 1f) //schonmal alle durchgespielt
                {
                    rueckgabeWort = "KatDurchGespielt";
                }
                else
                {
                    //liste bearbeiten
                    List<string> bearbeiteteListe = new List<string>(fussballLeicht);

                    //gucken ob aleady was geschafft wurde
                    if (PlayerPrefs.HasKey("geschaffteWorteFussballLeicht"))
                    {
                        // The stored indices point into fussballLeicht.
                        string indizecheckString = PlayerPrefs.GetString("geschaffteWorteFussballLeicht");

                        // This guard keeps an existing but empty key from reaching int.Parse.
                        if (indizecheckString != string.Empty)
                        {
                            string[] indexarray = indizecheckString.Split(','); //array, mit den indizes von geschafften worten

                            for (int i = 0; i < indexarray.Length; i++)
                            {
                                // FormatException or ArgumentOutOfRangeException can escape from
                                // this loop.
                                bearbeiteteListe.RemoveAt(int.Parse(indexarray[i]));
                            }

                        }

                    }

                    //aus dem wörter pool von der restlichen liste eins nehmen
                    randIndex = Random.Range(0, bearbeiteteListe.Count);

                    // randIndex refers to the filtered copy of fussballLeicht.
                    rueckgabeWort = bearbeiteteListe[randIndex];
                }
            }
            else if (schwierigkeit == "normal")
            {
                // Fussball at "normal" pairs geschafftProzentfussballNormal with fussballNormal
                // and "geschaffteWorteFussballNormal".
                if (geschafftProzentfussballNormal == 1f) //schonmal alle durchgespielt
                {
                    rueckgabeWort = "KatDurchGespielt";
                }
                else
                {
                    //liste bearbeiten
                    List<string> bearbeiteteListe = new List<string>(fussballNormal);

                    //gucken ob aleady was geschafft wurde
                    if (PlayerPrefs.HasKey("geschaffteWorteFussballNormal"))
                    {
                        // The stored indices point into fussballNormal.
                        string indizecheckString = PlayerPrefs.GetString("geschaffteWorteFussballNormal");

                        if (indizecheckString != string.Empty)
                        {
                            string[] indexarray = indizecheckString.Split(','); //array, mit den indizes von geschafften worten

                            for (int i = 0; i < indexarray.Length; i++)
                            {
                                // Each entry must parse as an int and be below the current Count.
                                bearbeiteteListe.RemoveAt(int.Parse(indexarray[i]));
                            }

                        }

                    }

                    //aus dem wörter pool von der restlichen liste eins nehmen
                    randIndex = Random.Range(0, bearbeiteteListe.Count);

                    // randIndex refers to the filtered copy of fussballNormal.
                    rueckgabeWort = bearbeiteteListe[randIndex];
                }
            }
            else if (schwierigkeit == "schwer")
            {
                // Fussball at "schwer" pairs geschafftProzentfussballSchwer with fussballSchwer
                // and "geschaffteWorteFussballSchwer".
                if (geschafftProzentfussballSchwer == 1f) //schonmal alle durchgespielt
                {
                    rueckgabeWort = "KatDurchGespielt";
                }
                else
                {
                    //liste bearbeiten
                    List<string> bearbeiteteListe = new List<string>(fussballSchwer);

                    //gucken ob aleady was geschafft wurde
                    if (PlayerPrefs.HasKey("geschaffteWorteFussballSchwer"))
                    {
                        // The stored indices point into fussballSchwer.
                        string indizecheckString = PlayerPrefs.GetString("geschaffteWorteFussballSchwer");

                        if (indizecheckString != string.Empty)
                        {
                            string[] indexarray = indizecheckString.Split(','); //array, mit den indizes von geschafften worten

                            for (int i = 0; i < indexarray.Length; i++)
                            {
                                // A malformed entry throws here.
                                bearbeiteteListe.RemoveAt(int.Parse(indexarray[i]));
                            }

                        }

                    }

                    //aus dem wörter pool von der restlichen liste eins nehmen
                    randIndex = Random.Range(0, bearbeiteteListe.Count);

                    // randIndex refers to the filtered copy of fussballSchwer.
                    rueckgabeWort = bearbeiteteListe[randIndex];
                }
            }
        }
        else if (kategorie == "Geschichte")
        {
            // The Geschichte branch uses the stem "geschichte" in field names and "Geschichte" in
            // the key.
            if (schwierigkeit == "einfach")
            {
                // Only an exact 1f in geschafftProzentgeschichteLeicht returns the marker.
                if (geschafftProzentgeschichteLeicht == 1f) //schonmal alle durchgespielt
                {
                    rueckgabeWort = "KatDurchGespielt";
                }
                else
                {
                    //liste bearbeiten
                    List<string> bearbeiteteListe = new List<string>(geschichteLeicht);

                    //gucken ob aleady was geschafft wurde
                    if (PlayerPrefs.HasKey("geschaffteWorteGeschichteLeicht"))
                    {
                        // The stored indices point into geschichteLeicht.
                        string indizecheckString = PlayerPrefs.GetString("geschaffteWorteGeschichteLeicht");

                        // This guard keeps an existing but empty key from reaching int.Parse.
                        if (indizecheckString != string.Empty)
                        {
                            string[] indexarray = indizecheckString.Split(','); //array, mit den indizes von geschafften worten

                            for (int i = 0; i < indexarray.Length; i++)
                            {
                                // FormatException or ArgumentOutOfRangeException can escape from
                                // this loop.
                                bearbeiteteListe.RemoveAt(int.Parse(indexarray[i]));
                            }

                        }

                    }

                    //aus dem wörter pool von der restlichen liste eins nehmen
                    randIndex = Random.Range(0, bearbeiteteListe.Count);

                    // randIndex refers to the filtered copy of geschichteLeicht.
                    rueckgabeWort = bearbeiteteListe[randIndex];
                }
            }
            else if (schwierigkeit == "normal")
            {
                // Geschichte at "normal" pairs geschafftProzentgeschichteNormal with
                // geschichteNormal and "geschaffteWorteGeschichteNormal".
                if (geschafftProzentgeschichteNormal == 1f) //schonmal alle durchgespielt
                {
                    rueckgabeWort = "KatDurchGespielt";
                }
                else
                {
                    //liste bearbeiten
                    List<string> bearbeiteteListe = new List<string>(geschichteNormal);

                    //gucken ob aleady was geschafft wurde
                    if (PlayerPrefs.HasKey("geschaffteWorteGeschichteNormal"))
                    {
                        // The stored indices point into geschichteNormal.
                        string indizecheckString = PlayerPrefs.GetString("geschaffteWorteGeschichteNormal");

                        if (indizecheckString != string.Empty)
                        {
                            string[] indexarray = indizecheckString.Split(','); //array, mit den indizes von geschafften worten

                            for (int i = 0; i < indexarray.Length; i++)
                            {
                                // Each entry must parse as an int and be below the current Count.
                                bearbeiteteListe.RemoveAt(int.Parse(indexarray[i]));
                            }

                        }

                    }

                    //aus dem wörter pool von der restlichen liste eins nehmen
                    randIndex = Random.Range(0, bearbeiteteListe.Count);

                    // randIndex refers to the filtered copy of geschichteNormal.
                    rueckgabeWort = bearbeiteteListe[randIndex];
                }
            }
            else if (schwierigkeit == "schwer")
            {
                // Geschichte at "schwer" pairs geschafftProzentgeschichteSchwer with
                // geschichteSchwer and "geschaffteWorteGeschichteSchwer".
                if (geschafftProzentgeschichteSchwer == 1f) //schonmal alle durchgespielt
                {
                    rueckgabeWort = "KatDurchGespielt";
                }
                else
                {
                    //liste bearbeiten
                    List<string> bearbeiteteListe = new List<string>(geschichteSchwer);

                    //gucken ob aleady was geschafft wurde
                    if (PlayerPrefs.HasKey("geschaffteWorteGeschichteSchwer"))
                    {
                        // The stored indices point into geschichteSchwer.
                        string indizecheckString = PlayerPrefs.GetString("geschaffteWorteGeschichteSchwer");

                        if (indizecheckString != string.Empty)
                        {
                            string[] indexarray = indizecheckString.Split(','); //array, mit den indizes von geschafften worten

                            for (int i = 0; i < indexarray.Length; i++)
                            {
                                // A malformed entry throws here.
                                bearbeiteteListe.RemoveAt(int.Parse(indexarray[i]));
                            }

                        }

                    }

                    //aus dem wörter pool von der restlichen liste eins nehmen
                    randIndex = Random.Range(0, bearbeiteteListe.Count);

                    // randIndex refers to the filtered copy of geschichteSchwer.
                    rueckgabeWort = bearbeiteteListe[randIndex];
                }
            }
        }
        else if (kategorie == "Koerper")
        {
            // The Koerper branch uses the stem "koerper" in field names and "Koerper" in the key.
            if (schwierigkeit == "einfach")
            {
                // Only an exact 1f in geschafftProzentkoerperLeicht returns the marker.
                if (geschafftProzentkoerperLeicht == 1f) //schonmal alle durchgespielt
                {
                    rueckgabeWort = "KatDurchGespielt";
                }
                else
                {
                    //liste bearbeiten
                    List<string> bearbeiteteListe = new List<string>(koerperLeicht);

                    //gucken ob aleady was geschafft wurde
                    if (PlayerPrefs.HasKey("geschaffteWorteKoerperLeicht"))
                    {
                        // The stored indices point into koerperLeicht.
                        string indizecheckString = PlayerPrefs.GetString("geschaffteWorteKoerperLeicht");

                        // This guard keeps an existing but empty key from reaching int.Parse.
                        if (indizecheckString != string.Empty)
                        {
                            string[] indexarray = indizecheckString.Split(','); //array, mit den indizes von geschafften worten

                            for (int i = 0; i < indexarray.Length; i++)
                            {
                                // FormatException or ArgumentOutOfRangeException can escape from
                                // this loop.
                                bearbeiteteListe.RemoveAt(int.Parse(indexarray[i]));
                            }

                        }

                    }

                    //aus dem wörter pool von der restlichen liste eins nehmen
                    randIndex = Random.Range(0, bearbeiteteListe.Count);

                    // randIndex refers to the filtered copy of koerperLeicht.
                    rueckgabeWort = bearbeiteteListe[randIndex];
                }
            }
            else if (schwierigkeit == "normal")
            {
                // Koerper at "normal" pairs geschafftProzentkoerperNormal with koerperNormal and
                // "geschaffteWorteKoerperNormal".
                if (geschafftProzentkoerperNormal == 1f) //schonmal alle durchgespielt
                {
                    rueckgabeWort = "KatDurchGespielt";
                }
                else
                {
                    //liste bearbeiten
                    List<string> bearbeiteteListe = new List<string>(koerperNormal);

                    //gucken ob aleady was geschafft wurde
                    if (PlayerPrefs.HasKey("geschaffteWorteKoerperNormal"))
                    {
                        // The stored indices point into koerperNormal.
                        string indizecheckString = PlayerPrefs.GetString("geschaffteWorteKoerperNormal");

                        if (indizecheckString != string.Empty)
                        {
                            string[] indexarray = indizecheckString.Split(','); //array, mit den indizes von geschafften worten

                            for (int i = 0; i < indexarray.Length; i++)
                            {
                                // Each entry must parse as an int and be below the current Count.
                                bearbeiteteListe.RemoveAt(int.Parse(indexarray[i]));
                            }

                        }

                    }

                    //aus dem wörter pool von der restlichen liste eins nehmen
                    randIndex = Random.Range(0, bearbeiteteListe.Count);

                    // randIndex refers to the filtered copy of koerperNormal.
                    rueckgabeWort = bearbeiteteListe[randIndex];
                }
            }
            else if (schwierigkeit == "schwer")
            {
                // Koerper at "schwer" pairs geschafftProzentkoerperSchwer with koerperSchwer and
                // "geschaffteWorteKoerperSchwer".
                if (geschafftProzentkoerperSchwer == 1f) //schonmal alle durchgespielt
                {
                    rueckgabeWort = "KatDurchGespielt";
                }
                else
                {
                    //liste bearbeiten
                    List<string> bearbeiteteListe = new List<string>(koerperSchwer);

                    //gucken ob aleady was geschafft wurde
                    if (PlayerPrefs.HasKey("geschaffteWorteKoerperSchwer"))
                    {
                        // The stored indices point into koerperSchwer.
                        string indizecheckString = PlayerPrefs.GetString("geschaffteWorteKoerperSchwer");

                        if (indizecheckString != string.Empty)
                        {
                            string[] indexarray = indizecheckString.Split(','); //array, mit den indizes von geschafften worten

                            for (int i = 0; i < indexarray.Length; i++)
                            {
                                // A malformed entry throws here.
                                bearbeiteteListe.RemoveAt(int.Parse(indexarray[i]));
                            }

                        }

                    }

                    //aus dem wörter pool von der restlichen liste eins nehmen
                    randIndex = Random.Range(0, bearbeiteteListe.Count);

                    // randIndex refers to the filtered copy of koerperSchwer.
                    rueckgabeWort = bearbeiteteListe[randIndex];
                }
            }
        }
        else if (kategorie == "Laender")
        {
            // The Laender branch uses the stem "laender" in field names and "Laender" in the key.
            if (schwierigkeit == "einfach")
            {
                // Only an exact 1f in geschafftProzentlaenderLeicht returns the marker.
                if (geschafftProzentlaenderLeicht == 1f) //schonmal alle durchgespielt
                {
                    rueckgabeWort = "KatDurchGespielt";
                }
                else
                {
                    //liste bearbeiten
                    List<string> bearbeiteteListe = new List<string>(laenderLeicht);

                    //gucken ob aleady was geschafft wurde
                    if (PlayerPrefs.HasKey("geschaffteWorteLaenderLeicht"))
                    {
                        // The stored indices point into laenderLeicht.
                        string indizecheckString = PlayerPrefs.GetString("geschaffteWorteLaenderLeicht");

                        // This guard keeps an existing but empty key from reaching int.Parse.
                        if (indizecheckString != string.Empty)
                        {
                            string[] indexarray = indizecheckString.Split(','); //array, mit den indizes von geschafften worten

                            for (int i = 0; i < indexarray.Length; i++)
                            {
                                // FormatException or ArgumentOutOfRangeException can escape from
                                // this loop.
                                bearbeiteteListe.RemoveAt(int.Parse(indexarray[i]));
                            }

                        }

                    }

                    //aus dem wörter pool von der restlichen liste eins nehmen
                    randIndex = Random.Range(0, bearbeiteteListe.Count);

                    // randIndex refers to the filtered copy of laenderLeicht.
                    rueckgabeWort = bearbeiteteListe[randIndex];
                }
            }
            else if (schwierigkeit == "normal")
            {
                // Laender at "normal" pairs geschafftProzentlaenderNormal with laenderNormal and
                // "geschaffteWorteLaenderNormal".
                if (geschafftProzentlaenderNormal == 1f) //schonmal alle durchgespielt
                {
                    rueckgabeWort = "KatDurchGespielt";
                }
                else
                {
                    //liste bearbeiten
                    List<string> bearbeiteteListe = new List<string>(laenderNormal);

                    //gucken ob aleady was geschafft wurde
                    if (PlayerPrefs.HasKey("geschaffteWorteLaenderNormal"))
                    {
                        // The stored indices point into laenderNormal.
                        string indizecheckString = PlayerPrefs.GetString("geschaffteWorteLaenderNormal");

                        if (indizecheckString != string.Empty)
                        {
                            string[] indexarray = indizecheckString.Split(','); //array, mit den indizes von geschafften worten

                            for (int i = 0; i < indexarray.Length; i++)
                            {
                                // Each entry must parse as an int and be below the current Count.
                                bearbeiteteListe.RemoveAt(int.Parse(indexarray[i]));
                            }

                        }

                    }

                    //aus dem wörter pool von der restlichen liste eins nehmen
                    randIndex = Random.Range(0, bearbeiteteListe.Count);

                    // randIndex refers to the filtered copy of laenderNormal.
                    rueckgabeWort = bearbeiteteListe[randIndex];
                }
            }
            else if (schwierigkeit == "schwer")
            {
                // Laender at "schwer" pairs geschafftProzentlaenderSchwer with laenderSchwer and
                // "geschaffteWorteLaenderSchwer".
                if (geschafftProzentlaenderSchwer == 1f) //schonmal alle durchgespielt
                {
                    rueckgabeWort = "KatDurchGespielt";
                }
                else
                {
                    //liste bearbeiten
                    List<string> bearbeiteteListe = new List<string>(laenderSchwer);

                    //gucken ob aleady was geschafft wurde
                    if (PlayerPrefs.HasKey("geschaffteWorteLaenderSchwer"))
                    {
                        // The stored indices point into laenderSchwer.
                        string indizecheckString = PlayerPrefs.GetString("geschaffteWorteLaenderSchwer");

                        if (indizecheckString != string.Empty)
                        {
                            string[] indexarray = indizecheckString.Split(','); //array, mit den indizes von geschafften worten

                            for (int i = 0; i < indexarray.Length; i++)
                            {
                                // A malformed entry throws here.
                                bearbeiteteListe.RemoveAt(int.Parse(indexarray[i]));
                            }

                        }

                    }

                    //aus dem wörter pool von der restlichen liste eins nehmen
                    randIndex = Random.Range(0, bearbeiteteListe.Count);

                    // randIndex refers to the filtered copy of laenderSchwer.
                    rueckgabeWort = bearbeiteteListe[randIndex];
                }
            }
        }
        else if (kategorie == "Marken")
        {
            // The Marken branch uses the stem "marken" in field names and "Marken" in the key.
            if (schwierigkeit == "einfach")
            {
                // Only an exact 1f in geschafftProzentmarkenLeicht returns the marker.
                if (geschafftProzentmarkenLeicht == 1f) //schonmal alle durchgespielt
                {
                    rueckgabeWort = "KatDurchGespielt";
                }
                else
                {
                    //liste bearbeiten
                    List<string> bearbeiteteListe = new List<string>(markenLeicht);

                    //gucken ob aleady was geschafft wurde
                    if (PlayerPrefs.HasKey("geschaffteWorteMarkenLeicht"))
                    {
                        // The stored indices point into markenLeicht.
                        string indizecheckString = PlayerPrefs.GetString("geschaffteWorteMarkenLeicht");

                        // This guard keeps an existing but empty key from reaching int.Parse.
                        if (indizecheckString != string.Empty)
                        {
                            string[] indexarray = indizecheckString.Split(','); //array, mit den indizes von geschafften worten

                            for (int i = 0; i < indexarray.Length; i++)
                            {
                                // FormatException or ArgumentOutOfRangeException can escape from
                                // this loop.
                                bearbeiteteListe.RemoveAt(int.Parse(indexarray[i]));
                            }

                        }

                    }

                    //aus dem wörter pool von der restlichen liste eins nehmen
                    randIndex = Random.Range(0, bearbeiteteListe.Count);

                    // randIndex refers to the filtered copy of markenLeicht.
                    rueckgabeWort = bearbeiteteListe[randIndex];
                }
            }
            else if (schwierigkeit == "normal")
            {
                // Marken at "normal" pairs geschafftProzentmarkenNormal with markenNormal and
                // "geschaffteWorteMarkenNormal".
                if (geschafftProzentmarkenNormal == 1f) //schonmal alle durchgespielt
                {
                    rueckgabeWort = "KatDurchGespielt";
                }
                else
                {
                    //liste bearbeiten
                    List<string> bearbeiteteListe = new List<string>(markenNormal);

                    //gucken ob aleady was geschafft wurde
                    if (PlayerPrefs.HasKey("geschaffteWorteMarkenNormal"))
                    {
                        // The stored indices point into markenNormal.
                        string indizecheckString = PlayerPrefs.GetString("geschaffteWorteMarkenNormal");

                        if (indizecheckString != string.Empty)
                        {
                            string[] indexarray = indizecheckString.Split(','); //array, mit den indizes von geschafften worten

                            for (int i = 0; i < indexarray.Length; i++)
                            {
                                // Each entry must parse as an int and be below the current Count.
                                bearbeiteteListe.RemoveAt(int.Parse(indexarray[i]));
                            }

                        }

                    }

                    //aus dem wörter pool von der restlichen liste eins nehmen
                    randIndex = Random.Range(0, bearbeiteteListe.Count);

                    // randIndex refers to the filtered copy of markenNormal.
                    rueckgabeWort = bearbeiteteListe[randIndex];
                }
            }
            else if (schwierigkeit == "schwer")
            {
                // Marken at "schwer" pairs geschafftProzentmarkenSchwer with markenSchwer and
                // "geschaffteWorteMarkenSchwer".
                if (geschafftProzentmarkenSchwer == 1f) //schonmal alle durchgespielt
                {
                    rueckgabeWort = "KatDurchGespielt";
                }
                else
                {
                    //liste bearbeiten
                    List<string> bearbeiteteListe = new List<string>(markenSchwer);

                    //gucken ob aleady was geschafft wurde
                    if (PlayerPrefs.HasKey("geschaffteWorteMarkenSchwer"))
                    {
                        // The stored indices point into markenSchwer.
                        string indizecheckString = PlayerPrefs.GetString("geschaffteWorteMarkenSchwer");

                        if (indizecheckString != string.Empty)
                        {
                            string[] indexarray = indizecheckString.Split(','); //array, mit den indizes von geschafften worten

                            for (int i = 0; i < indexarray.Length; i++)
                            {
                                // A malformed entry throws here.
                                bearbeiteteListe.RemoveAt(int.Parse(indexarray[i]));
                            }

                        }

                    }

                    //aus dem wörter pool von der restlichen liste eins nehmen
                    randIndex = Random.Range(0, bearbeiteteListe.Count);

                    // randIndex refers to the filtered copy of markenSchwer.
                    rueckgabeWort = bearbeiteteListe[randIndex];
                }
            }
        }
        else if (kategorie == "Mode")
        {
            // The Mode branch uses the stem "mode" in field names and "Mode" in the key.
            if (schwierigkeit == "einfach")
            {
                // Only an exact 1f in geschafftProzentmodeLeicht returns the marker.
                if (geschafftProzentmodeLeicht == 1f) //schonmal alle durchgespielt
                {
                    rueckgabeWort = "KatDurchGespielt";
                }
                else
                {
                    //liste bearbeiten
                    List<string> bearbeiteteListe = new List<string>(modeLeicht);

                    //gucken ob aleady was geschafft wurde
                    if (PlayerPrefs.HasKey("geschaffteWorteModeLeicht"))
                    {
                        // The stored indices point into modeLeicht.
                        string indizecheckString = PlayerPrefs.GetString("geschaffteWorteModeLeicht");

                        // This guard keeps an existing but empty key from reaching int.Parse.
                        if (indizecheckString != string.Empty)
                        {
                            string[] indexarray = indizecheckString.Split(','); //array, mit den indizes von geschafften worten

                            for (int i = 0; i < indexarray.Length; i++)
                            {
                                // FormatException or ArgumentOutOfRangeException can escape from
                                // this loop.
                                bearbeiteteListe.RemoveAt(int.Parse(indexarray[i]));
                            }

                        }

                    }

                    //aus dem wörter pool von der restlichen liste eins nehmen
                    randIndex = Random.Range(0, bearbeiteteListe.Count);

                    // randIndex refers to the filtered copy of modeLeicht.
                    rueckgabeWort = bearbeiteteListe[randIndex];
                }
            }
            else if (schwierigkeit == "normal")
            {
                // Mode at "normal" pairs geschafftProzentmodeNormal with modeNormal and
                // "geschaffteWorteModeNormal".
                if (geschafftProzentmodeNormal == 1f) //schonmal alle durchgespielt
                {
                    rueckgabeWort = "KatDurchGespielt";
                }
                else
                {
                    //liste bearbeiten
                    List<string> bearbeiteteListe = new List<string>(modeNormal);

                    //gucken ob aleady was geschafft wurde
                    if (PlayerPrefs.HasKey("geschaffteWorteModeNormal"))
                    {
                        // The stored indices point into modeNormal.
                        string indizecheckString = PlayerPrefs.GetString("geschaffteWorteModeNormal");

                        if (indizecheckString != string.Empty)
                        {
                            string[] indexarray = indizecheckString.Split(','); //array, mit den indizes von geschafften worten

                            for (int i = 0; i < indexarray.Length; i++)
                            {
                                // Each entry must parse as an int and be below the current Count.
                                bearbeiteteListe.RemoveAt(int.Parse(indexarray[i]));
                            }

                        }

                    }

                    //aus dem wörter pool von der restlichen liste eins nehmen
                    randIndex = Random.Range(0, bearbeiteteListe.Count);

                    // randIndex refers to the filtered copy of modeNormal.
                    rueckgabeWort = bearbeiteteListe[randIndex];
                }
            }
            else if (schwierigkeit == "schwer")
            {
                // Mode at "schwer" pairs geschafftProzentmodeSchwer with modeSchwer and
                // "geschaffteWorteModeSchwer".
                if (geschafftProzentmodeSchwer == 1f) //schonmal alle durchgespielt
                {
                    rueckgabeWort = "KatDurchGespielt";
                }
                else
                {
                    //liste bearbeiten
                    List<string> bearbeiteteListe = new List<string>(modeSchwer);

                    //gucken ob aleady was geschafft wurde
                    if (PlayerPrefs.HasKey("geschaffteWorteModeSchwer"))
                    {
                        // The stored indices point into modeSchwer.
                        string indizecheckString = PlayerPrefs.GetString("geschaffteWorteModeSchwer");

                        if (indizecheckString != string.Empty)
                        {
                            string[] indexarray = indizecheckString.Split(','); //array, mit den indizes von geschafften worten

                            for (int i = 0; i < indexarray.Length; i++)
                            {
                                // A malformed entry throws here.
                                bearbeiteteListe.RemoveAt(int.Parse(indexarray[i]));
                            }

                        }

                    }

                    //aus dem wörter pool von der restlichen liste eins nehmen
                    randIndex = Random.Range(0, bearbeiteteListe.Count);

                    // randIndex refers to the filtered copy of modeSchwer.
                    rueckgabeWort = bearbeiteteListe[randIndex];
                }
            }
        }
        else if (kategorie == "Musiker")
        {
            // The Musiker branch uses the stem "musiker" in field names and "Musiker" in the key.
            if (schwierigkeit == "einfach")
            {
                // Only an exact 1f in geschafftProzentmusikerLeicht returns the marker.
                if (geschafftProzentmusikerLeicht == 1f) //schonmal alle durchgespielt
                {
                    rueckgabeWort = "KatDurchGespielt";
                }
                else
                {
                    //liste bearbeiten
                    List<string> bearbeiteteListe = new List<string>(musikerLeicht);

                    //gucken ob aleady was geschafft wurde
                    if (PlayerPrefs.HasKey("geschaffteWorteMusikerLeicht"))
                    {
                        // The stored indices point into musikerLeicht.
                        string indizecheckString = PlayerPrefs.GetString("geschaffteWorteMusikerLeicht");

                        // This guard keeps an existing but empty key from reaching int.Parse.
                        if (indizecheckString != string.Empty)
                        {
                            string[] indexarray = indizecheckString.Split(','); //array, mit den indizes von geschafften worten

                            for (int i = 0; i < indexarray.Length; i++)
                            {
                                // FormatException or ArgumentOutOfRangeException can escape from
                                // this loop.
                                bearbeiteteListe.RemoveAt(int.Parse(indexarray[i]));
                            }

                        }

                    }

                    //aus dem wörter pool von der restlichen liste eins nehmen
                    randIndex = Random.Range(0, bearbeiteteListe.Count);

                    // randIndex refers to the filtered copy of musikerLeicht.
                    rueckgabeWort = bearbeiteteListe[randIndex];
                }
            }
            else if (schwierigkeit == "normal")
            {
                // Musiker at "normal" pairs geschafftProzentmusikerNormal with musikerNormal and
                // "geschaffteWorteMusikerNormal".
                if (geschafftProzentmusikerNormal == 1f) //schonmal alle durchgespielt
                {
                    rueckgabeWort = "KatDurchGespielt";
                }
                else
                {
                    //liste bearbeiten
                    List<string> bearbeiteteListe = new List<string>(musikerNormal);

                    //gucken ob aleady was geschafft wurde
                    if (PlayerPrefs.HasKey("geschaffteWorteMusikerNormal"))
                    {
                        // The stored indices point into musikerNormal.
                        string indizecheckString = PlayerPrefs.GetString("geschaffteWorteMusikerNormal");

                        if (indizecheckString != string.Empty)
                        {
                            string[] indexarray = indizecheckString.Split(','); //array, mit den indizes von geschafften worten

                            for (int i = 0; i < indexarray.Length; i++)
                            {
                                // Each entry must parse as an int and be below the current Count.
                                bearbeiteteListe.RemoveAt(int.Parse(indexarray[i]));
                            }

                        }

                    }

                    //aus dem wörter pool von der restlichen liste eins nehmen
                    randIndex = Random.Range(0, bearbeiteteListe.Count);

                    // randIndex refers to the filtered copy of musikerNormal.
                    rueckgabeWort = bearbeiteteListe[randIndex];
                }
            }
            else if (schwierigkeit == "schwer")
            {
                // Musiker at "schwer" pairs geschafftProzentmusikerSchwer with musikerSchwer and
                // "geschaffteWorteMusikerSchwer".
                if (geschafftProzentmusikerSchwer == 1f) //schonmal alle durchgespielt
                {
                    rueckgabeWort = "KatDurchGespielt";
                }
                else
                {
                    //liste bearbeiten
                    List<string> bearbeiteteListe = new List<string>(musikerSchwer);

                    //gucken ob aleady was geschafft wurde
                    if (PlayerPrefs.HasKey("geschaffteWorteMusikerSchwer"))
                    {
                        // The stored indices point into musikerSchwer.
                        string indizecheckString = PlayerPrefs.GetString("geschaffteWorteMusikerSchwer");

                        if (indizecheckString != string.Empty)
                        {
                            string[] indexarray = indizecheckString.Split(','); //array, mit den indizes von geschafften worten

                            for (int i = 0; i < indexarray.Length; i++)
                            {
                                // A malformed entry throws here.
                                bearbeiteteListe.RemoveAt(int.Parse(indexarray[i]));
                            }

                        }

                    }

                    //aus dem wörter pool von der restlichen liste eins nehmen
                    randIndex = Random.Range(0, bearbeiteteListe.Count);

                    // randIndex refers to the filtered copy of musikerSchwer.
                    rueckgabeWort = bearbeiteteListe[randIndex];
                }
            }
        }
        else if (kategorie == "Nahrung")
        {
            // The Nahrung branch uses the stem "nahrung" in field names and "Nahrung" in the key.
            if (schwierigkeit == "einfach")
            {
                // Only an exact 1f in geschafftProzentnahrungLeicht returns the marker.
                if (geschafftProzentnahrungLeicht == 1f) //schonmal alle durchgespielt
                {
                    rueckgabeWort = "KatDurchGespielt";
                }
                else
                {
                    //liste bearbeiten
                    List<string> bearbeiteteListe = new List<string>(nahrungLeicht);

                    //gucken ob aleady was geschafft wurde
                    if (PlayerPrefs.HasKey("geschaffteWorteNahrungLeicht"))
                    {
                        // The stored indices point into nahrungLeicht.
                        string indizecheckString = PlayerPrefs.GetString("geschaffteWorteNahrungLeicht");

                        // This guard keeps an existing but empty key from reaching int.Parse.
                        if (indizecheckString != string.Empty)
                        {
                            string[] indexarray = indizecheckString.Split(','); //array, mit den indizes von geschafften worten

                            for (int i = 0; i < indexarray.Length; i++)
                            {
                                // FormatException or ArgumentOutOfRangeException can escape from
                                // this loop.
                                bearbeiteteListe.RemoveAt(int.Parse(indexarray[i]));
                            }

                        }

                    }

                    //aus dem wörter pool von der restlichen liste eins nehmen
                    randIndex = Random.Range(0, bearbeiteteListe.Count);

                    // randIndex refers to the filtered copy of nahrungLeicht.
                    rueckgabeWort = bearbeiteteListe[randIndex];
                }
            }
            else if (schwierigkeit == "normal")
            {
                // Nahrung at "normal" pairs geschafftProzentnahrungNormal with nahrungNormal and
                // "geschaffteWorteNahrungNormal".
                if (geschafftProzentnahrungNormal == 1f) //schonmal alle durchgespielt
                {
                    rueckgabeWort = "KatDurchGespielt";
                }
                else
                {
                    //liste bearbeiten
                    List<string> bearbeiteteListe = new List<string>(nahrungNormal);

                    //gucken ob aleady was geschafft wurde
                    if (PlayerPrefs.HasKey("geschaffteWorteNahrungNormal"))
                    {
                        // The stored indices point into nahrungNormal.
                        string indizecheckString = PlayerPrefs.GetString("geschaffteWorteNahrungNormal");

                        if (indizecheckString != string.Empty)
                        {
                            string[] indexarray = indizecheckString.Split(','); //array, mit den indizes von geschafften worten

                            for (int i = 0; i < indexarray.Length; i++)
                            {
                                // Each entry must parse as an int and be below the current Count.
                                bearbeiteteListe.RemoveAt(int.Parse(indexarray[i]));
                            }

                        }

                    }

                    //aus dem wörter pool von der restlichen liste eins nehmen
                    randIndex = Random.Range(0, bearbeiteteListe.Count);

                    // randIndex refers to the filtered copy of nahrungNormal.
                    rueckgabeWort = bearbeiteteListe[randIndex];
                }
            }
            else if (schwierigkeit == "schwer")
            {
                // Nahrung at "schwer" pairs geschafftProzentnahrungSchwer with nahrungSchwer and
                // "geschaffteWorteNahrungSchwer".
                if (geschafftProzentnahrungSchwer == 1f) //schonmal alle durchgespielt
                {
                    rueckgabeWort = "KatDurchGespielt";
                }
                else
                {
                    //liste bearbeiten
                    List<string> bearbeiteteListe = new List<string>(nahrungSchwer);

                    //gucken ob aleady was geschafft wurde
                    if (PlayerPrefs.HasKey("geschaffteWorteNahrungSchwer"))
                    {
                        // The stored indices point into nahrungSchwer.
                        string indizecheckString = PlayerPrefs.GetString("geschaffteWorteNahrungSchwer");

                        if (indizecheckString != string.Empty)
                        {
                            string[] indexarray = indizecheckString.Split(','); //array, mit den indizes von geschafften worten

                            for (int i = 0; i < indexarray.Length; i++)
                            {
                                // A malformed entry throws here.
                                bearbeiteteListe.RemoveAt(int.Parse(indexarray[i]));
                            }

                        }

                    }

                    //aus dem wörter pool von der restlichen liste eins nehmen
                    randIndex = Random.Range(0, bearbeiteteListe.Count);

                    // randIndex refers to the filtered copy of nahrungSchwer.
                    rueckgabeWort = bearbeiteteListe[randIndex];
                }
            }
        }
        else if (kategorie == "Namen")
        {
            // The Namen branch uses the stem "namen" in field names and "Namen" in the key.
            if (schwierigkeit == "einfach")
            {
                // Only an exact 1f in geschafftProzentnamenLeicht returns the marker.
                if (geschafftProzentnamenLeicht == 1f) //schonmal alle durchgespielt
                {
                    rueckgabeWort = "KatDurchGespielt";
                }
                else
                {
                    //liste bearbeiten
                    List<string> bearbeiteteListe = new List<string>(namenLeicht);

                    //gucken ob aleady was geschafft wurde
                    if (PlayerPrefs.HasKey("geschaffteWorteNamenLeicht"))
                    {
                        // The stored indices point into namenLeicht.
                        string indizecheckString = PlayerPrefs.GetString("geschaffteWorteNamenLeicht");

                        // This guard keeps an existing but empty key from reaching int.Parse.
                        if (indizecheckString != string.Empty)
                        {
                            string[] indexarray = indizecheckString.Split(','); //array, mit den indizes von geschafften worten

                            for (int i = 0; i < indexarray.Length; i++)
                            {
                                // FormatException or ArgumentOutOfRangeException can escape from
                                // this loop.
                                bearbeiteteListe.RemoveAt(int.Parse(indexarray[i]));
                            }

                        }

                    }

                    //aus dem wörter pool von der restlichen liste eins nehmen
                    randIndex = Random.Range(0, bearbeiteteListe.Count);

                    // randIndex refers to the filtered copy of namenLeicht.
                    rueckgabeWort = bearbeiteteListe[randIndex];
                }
            }
            else if (schwierigkeit == "normal")
            {
                // Namen at "normal" pairs geschafftProzentnamenNormal with namenNormal and
                // "geschaffteWorteNamenNormal".
                if (geschafftProzentnamenNormal == 1f) //schonmal alle durchgespielt
                {
                    rueckgabeWort = "KatDurchGespielt";
                }
                else
                {
                    //liste bearbeiten
                    List<string> bearbeiteteListe = new List<string>(namenNormal);

                    //gucken ob aleady was geschafft wurde
                    if (PlayerPrefs.HasKey("geschaffteWorteNamenNormal"))
                    {
                        // The stored indices point into namenNormal.
                        string indizecheckString = PlayerPrefs.GetString("geschaffteWorteNamenNormal");

                        if (indizecheckString != string.Empty)
                        {
                            string[] indexarray = indizecheckString.Split(','); //array, mit den indizes von geschafften worten

                            for (int i = 0; i < indexarray.Length; i++)
                            {
                                // Each entry must parse as an int and be below the current Count.
                                bearbeiteteListe.RemoveAt(int.Parse(indexarray[i]));
                            }

                        }

                    }

                    //aus dem wörter pool von der restlichen liste eins nehmen
                    randIndex = Random.Range(0, bearbeiteteListe.Count);

                    // randIndex refers to the filtered copy of namenNormal.
                    rueckgabeWort = bearbeiteteListe[randIndex];
                }
            }
            else if (schwierigkeit == "schwer")
            {
                // Namen at "schwer" pairs geschafftProzentnamenSchwer with namenSchwer and
                // "geschaffteWorteNamenSchwer".
                if (geschafftProzentnamenSchwer == 1f) //schonmal alle durchgespielt
                {
                    rueckgabeWort = "KatDurchGespielt";
                }
                else
                {
                    //liste bearbeiten
                    List<string> bearbeiteteListe = new List<string>(namenSchwer);

                    //gucken ob aleady was geschafft wurde
                    if (PlayerPrefs.HasKey("geschaffteWorteNamenSchwer"))
                    {
                        // The stored indices point into namenSchwer.
                        string indizecheckString = PlayerPrefs.GetString("geschaffteWorteNamenSchwer");

                        if (indizecheckString != string.Empty)
                        {
                            string[] indexarray = indizecheckString.Split(','); //array, mit den indizes von geschafften worten

                            for (int i = 0; i < indexarray.Length; i++)
                            {
                                // A malformed entry throws here.
                                bearbeiteteListe.RemoveAt(int.Parse(indexarray[i]));
                            }

                        }

                    }

                    //aus dem wörter pool von der restlichen liste eins nehmen
                    randIndex = Random.Range(0, bearbeiteteListe.Count);

                    // randIndex refers to the filtered copy of namenSchwer.
                    rueckgabeWort = bearbeiteteListe[randIndex];
                }
            }
        }
        else if (kategorie == "Naturwissenschaften")
        {
            // The full category string "Naturwissenschaften" maps to the short stem "naturw" in
            // field names and "Naturw" in the key, so the longer name appears only in this
            // comparison.
            if (schwierigkeit == "einfach")
            {
                // Only an exact 1f in geschafftProzentnaturwLeicht returns the marker.
                if (geschafftProzentnaturwLeicht == 1f) //schonmal alle durchgespielt
                {
                    rueckgabeWort = "KatDurchGespielt";
                }
                else
                {
                    //liste bearbeiten
                    List<string> bearbeiteteListe = new List<string>(naturwLeicht);

                    //gucken ob aleady was geschafft wurde
                    if (PlayerPrefs.HasKey("geschaffteWorteNaturwLeicht"))
                    {
                        // The key "geschaffteWorteNaturwLeicht" holds indices into naturwLeicht.
                        string indizecheckString = PlayerPrefs.GetString("geschaffteWorteNaturwLeicht");

                        // This guard keeps an existing but empty key from reaching int.Parse.
                        if (indizecheckString != string.Empty)
                        {
                            string[] indexarray = indizecheckString.Split(','); //array, mit den indizes von geschafften worten

                            for (int i = 0; i < indexarray.Length; i++)
                            {
                                // FormatException or ArgumentOutOfRangeException can escape from
                                // this loop.
                                bearbeiteteListe.RemoveAt(int.Parse(indexarray[i]));
                            }

                        }

                    }

                    //aus dem wörter pool von der restlichen liste eins nehmen
                    randIndex = Random.Range(0, bearbeiteteListe.Count);

                    // randIndex refers to the filtered copy of naturwLeicht.
                    rueckgabeWort = bearbeiteteListe[randIndex];
                }
            }
            else if (schwierigkeit == "normal")
            {
                // Naturwissenschaften at "normal" pairs geschafftProzentnaturwNormal with
                // naturwNormal.
                if (geschafftProzentnaturwNormal == 1f) //schonmal alle durchgespielt
                {
                    rueckgabeWort = "KatDurchGespielt";
                }
                else
                {
                    //liste bearbeiten
                    List<string> bearbeiteteListe = new List<string>(naturwNormal);

                    //gucken ob aleady was geschafft wurde
                    if (PlayerPrefs.HasKey("geschaffteWorteNaturwNormal"))
                    {
                        // The key "geschaffteWorteNaturwNormal" holds indices into naturwNormal.
                        string indizecheckString = PlayerPrefs.GetString("geschaffteWorteNaturwNormal");

                        if (indizecheckString != string.Empty)
                        {
                            string[] indexarray = indizecheckString.Split(','); //array, mit den indizes von geschafften worten

                            for (int i = 0; i < indexarray.Length; i++)
                            {
                                // Each entry must parse as an int and be below the current Count.
                                bearbeiteteListe.RemoveAt(int.Parse(indexarray[i]));
                            }

                        }

                    }

                    //aus dem wörter pool von der restlichen liste eins nehmen
                    randIndex = Random.Range(0, bearbeiteteListe.Count);

                    // randIndex refers to the filtered copy of naturwNormal.
                    rueckgabeWort = bearbeiteteListe[randIndex];
                }
            }
            else if (schwierigkeit == "schwer")
            {
                // Naturwissenschaften at "schwer" pairs geschafftProzentnaturwSchwer with
                // naturwSchwer.
                if (geschafftProzentnaturwSchwer == 1f) //schonmal alle durchgespielt
                {
                    rueckgabeWort = "KatDurchGespielt";
                }
                else
                {
                    //liste bearbeiten
                    List<string> bearbeiteteListe = new List<string>(naturwSchwer);

                    //gucken ob aleady was geschafft wurde
                    if (PlayerPrefs.HasKey("geschaffteWorteNaturwSchwer"))
                    {
                        // The key "geschaffteWorteNaturwSchwer" holds indices into naturwSchwer.
                        string indizecheckString = PlayerPrefs.GetString("geschaffteWorteNaturwSchwer");

                        if (indizecheckString != string.Empty)
                        {
                            string[] indexarray = indizecheckString.Split(','); //array, mit den indizes von geschafften worten

                            for (int i = 0; i < indexarray.Length; i++)
                            {
                                // A malformed entry throws here.
                                bearbeiteteListe.RemoveAt(int.Parse(indexarray[i]));
                            }

                        }

                    }

                    //aus dem wörter pool von der restlichen liste eins nehmen
                    randIndex = Random.Range(0, bearbeiteteListe.Count);

                    // randIndex refers to the filtered copy of naturwSchwer.
                    rueckgabeWort = bearbeiteteListe[randIndex];
                }
            }
        }
        else if (kategorie == "Pflanzen")
        {
            // The Pflanzen branch uses the stem "pflanzen" in field names and "Pflanzen" in the
            // key.
            if (schwierigkeit == "einfach")
            {
                // Only an exact 1f in geschafftProzentpflanzenLeicht returns the marker.
                if (geschafftProzentpflanzenLeicht == 1f) //schonmal alle durchgespielt
                {
                    rueckgabeWort = "KatDurchGespielt";
                }
                else
                {
                    //liste bearbeiten
                    List<string> bearbeiteteListe = new List<string>(pflanzenLeicht);

                    //gucken ob aleady was geschafft wurde
                    if (PlayerPrefs.HasKey("geschaffteWortePflanzenLeicht"))
                    {
                        // The stored indices point into pflanzenLeicht.
                        string indizecheckString = PlayerPrefs.GetString("geschaffteWortePflanzenLeicht");

                        // This guard keeps an existing but empty key from reaching int.Parse.
                        if (indizecheckString != string.Empty)
                        {
                            string[] indexarray = indizecheckString.Split(','); //array, mit den indizes von geschafften worten

                            for (int i = 0; i < indexarray.Length; i++)
                            {
                                // FormatException or ArgumentOutOfRangeException can escape from
                                // this loop.
                                bearbeiteteListe.RemoveAt(int.Parse(indexarray[i]));
                            }

                        }

                    }

                    //aus dem wörter pool von der restlichen liste eins nehmen
                    randIndex = Random.Range(0, bearbeiteteListe.Count);

                    // randIndex refers to the filtered copy of pflanzenLeicht.
                    rueckgabeWort = bearbeiteteListe[randIndex];
                }
            }
            else if (schwierigkeit == "normal")
            {
                // Pflanzen at "normal" pairs geschafftProzentpflanzenNormal with pflanzenNormal
                // and "geschaffteWortePflanzenNormal".
                if (geschafftProzentpflanzenNormal == 1f) //schonmal alle durchgespielt
                {
                    rueckgabeWort = "KatDurchGespielt";
                }
                else
                {
                    //liste bearbeiten
                    List<string> bearbeiteteListe = new List<string>(pflanzenNormal);

                    //gucken ob aleady was geschafft wurde
                    if (PlayerPrefs.HasKey("geschaffteWortePflanzenNormal"))
                    {
                        // The stored indices point into pflanzenNormal.
                        string indizecheckString = PlayerPrefs.GetString("geschaffteWortePflanzenNormal");

                        if (indizecheckString != string.Empty)
                        {
                            string[] indexarray = indizecheckString.Split(','); //array, mit den indizes von geschafften worten

                            for (int i = 0; i < indexarray.Length; i++)
                            {
                                // Each entry must parse as an int and be below the current Count.
                                bearbeiteteListe.RemoveAt(int.Parse(indexarray[i]));
                            }

                        }

                    }

                    //aus dem wörter pool von der restlichen liste eins nehmen
                    randIndex = Random.Range(0, bearbeiteteListe.Count);

                    // randIndex refers to the filtered copy of pflanzenNormal.
                    rueckgabeWort = bearbeiteteListe[randIndex];
                }
            }
            else if (schwierigkeit == "schwer")
            {
                // Pflanzen at "schwer" pairs geschafftProzentpflanzenSchwer with pflanzenSchwer
                // and "geschaffteWortePflanzenSchwer".
                if (geschafftProzentpflanzenSchwer == 1f) //schonmal alle durchgespielt
                {
                    rueckgabeWort = "KatDurchGespielt";
                }
                else
                {
                    //liste bearbeiten
                    List<string> bearbeiteteListe = new List<string>(pflanzenSchwer);

                    //gucken ob aleady was geschafft wurde
                    if (PlayerPrefs.HasKey("geschaffteWortePflanzenSchwer"))
                    {
                        // The stored indices point into pflanzenSchwer.
                        string indizecheckString = PlayerPrefs.GetString("geschaffteWortePflanzenSchwer");

                        if (indizecheckString != string.Empty)
                        {
                            string[] indexarray = indizecheckString.Split(','); //array, mit den indizes von geschafften worten

                            for (int i = 0; i < indexarray.Length; i++)
                            {
                                // A malformed entry throws here.
                                bearbeiteteListe.RemoveAt(int.Parse(indexarray[i]));
                            }

                        }

                    }

                    //aus dem wörter pool von der restlichen liste eins nehmen
                    randIndex = Random.Range(0, bearbeiteteListe.Count);

                    // randIndex refers to the filtered copy of pflanzenSchwer.
                    rueckgabeWort = bearbeiteteListe[randIndex];
                }
            }
        }
        else if (kategorie == "Promis")
        {
            // The Promis branch uses the stem "promis" in field names and "Promis" in the key.
            if (schwierigkeit == "einfach")
            {
                // Only an exact 1f in geschafftProzentpromisLeicht returns the marker.
                if (geschafftProzentpromisLeicht == 1f) //schonmal alle durchgespielt
                {
                    rueckgabeWort = "KatDurchGespielt";
                }
                else
                {
                    //liste bearbeiten
                    List<string> bearbeiteteListe = new List<string>(promisLeicht);

                    //gucken ob aleady was geschafft wurde
                    if (PlayerPrefs.HasKey("geschaffteWortePromisLeicht"))
                    {
                        // The stored indices point into promisLeicht.
                        string indizecheckString = PlayerPrefs.GetString("geschaffteWortePromisLeicht");

                        // This guard keeps an existing but empty key from reaching int.Parse.
                        if (indizecheckString != string.Empty)
                        {
                            string[] indexarray = indizecheckString.Split(','); //array, mit den indizes von geschafften worten

                            for (int i = 0; i < indexarray.Length; i++)
                            {
                                // FormatException or ArgumentOutOfRangeException can escape from
                                // this loop.
                                bearbeiteteListe.RemoveAt(int.Parse(indexarray[i]));
                            }

                        }

                    }

                    //aus dem wörter pool von der restlichen liste eins nehmen
                    randIndex = Random.Range(0, bearbeiteteListe.Count);

                    // randIndex refers to the filtered copy of promisLeicht.
                    rueckgabeWort = bearbeiteteListe[randIndex];
                }
            }
            else if (schwierigkeit == "normal")
            {
                // Promis at "normal" pairs geschafftProzentpromisNormal with promisNormal and
                // "geschaffteWortePromisNormal".
                if (geschafftProzentpromisNormal == 1f) //schonmal alle durchgespielt
                {
                    rueckgabeWort = "KatDurchGespielt";
                }
                else
                {
                    //liste bearbeiten
                    List<string> bearbeiteteListe = new List<string>(promisNormal);

                    //gucken ob aleady was geschafft wurde
                    if (PlayerPrefs.HasKey("geschaffteWortePromisNormal"))
                    {
                        // The stored indices point into promisNormal.
                        string indizecheckString = PlayerPrefs.GetString("geschaffteWortePromisNormal");

                        if (indizecheckString != string.Empty)
                        {
                            string[] indexarray = indizecheckString.Split(','); //array, mit den indizes von geschafften worten

                            for (int i = 0; i < indexarray.Length; i++)
                            {
                                // Each entry must parse as an int and be below the current Count.
                                bearbeiteteListe.RemoveAt(int.Parse(indexarray[i]));
                            }

                        }

                    }

                    //aus dem wörter pool von der restlichen liste eins nehmen
                    randIndex = Random.Range(0, bearbeiteteListe.Count);

                    // randIndex refers to the filtered copy of promisNormal.
                    rueckgabeWort = bearbeiteteListe[randIndex];
                }
            }
            else if (schwierigkeit == "schwer")
            {
                // Promis at "schwer" pairs geschafftProzentpromisSchwer with promisSchwer and
                // "geschaffteWortePromisSchwer".
                if (geschafftProzentpromisSchwer == 1f) //schonmal alle durchgespielt
                {
                    rueckgabeWort = "KatDurchGespielt";
                }
                else
                {
                    //liste bearbeiten
                    List<string> bearbeiteteListe = new List<string>(promisSchwer);

                    //gucken ob aleady was geschafft wurde
                    if (PlayerPrefs.HasKey("geschaffteWortePromisSchwer"))
                    {
                        // The stored indices point into promisSchwer.
                        string indizecheckString = PlayerPrefs.GetString("geschaffteWortePromisSchwer");

                        if (indizecheckString != string.Empty)
                        {
                            string[] indexarray = indizecheckString.Split(','); //array, mit den indizes von geschafften worten

                            for (int i = 0; i < indexarray.Length; i++)
                            {
                                // A malformed entry throws here.
                                bearbeiteteListe.RemoveAt(int.Parse(indexarray[i]));
                            }

                        }

                    }

                    //aus dem wörter pool von der restlichen liste eins nehmen
                    randIndex = Random.Range(0, bearbeiteteListe.Count);

                    // randIndex refers to the filtered copy of promisSchwer.
                    rueckgabeWort = bearbeiteteListe[randIndex];
                }
            }
        }
        else if (kategorie == "Religion")
        {
            // The Religion branch uses the stem "religion" in field names and "Religion" in the
            // key.
            if (schwierigkeit == "einfach")
            {
                // Only an exact 1f in geschafftProzentreligionLeicht returns the marker.
                if (geschafftProzentreligionLeicht == 1f) //schonmal alle durchgespielt
                {
                    rueckgabeWort = "KatDurchGespielt";
                }
                else
                {
                    //liste bearbeiten
                    List<string> bearbeiteteListe = new List<string>(religionLeicht);

                    //gucken ob aleady was geschafft wurde
                    if (PlayerPrefs.HasKey("geschaffteWorteReligionLeicht"))
                    {
                        // The stored indices point into religionLeicht.
                        string indizecheckString = PlayerPrefs.GetString("geschaffteWorteReligionLeicht");

                        // This guard keeps an existing but empty key from reaching int.Parse.
                        if (indizecheckString != string.Empty)
                        {
                            string[] indexarray = indizecheckString.Split(','); //array, mit den indizes von geschafften worten

                            for (int i = 0; i < indexarray.Length; i++)
                            {
                                // FormatException or ArgumentOutOfRangeException can escape from
                                // this loop.
                                bearbeiteteListe.RemoveAt(int.Parse(indexarray[i]));
                            }

                        }

                    }

                    //aus dem wörter pool von der restlichen liste eins nehmen
                    randIndex = Random.Range(0, bearbeiteteListe.Count);

                    // randIndex refers to the filtered copy of religionLeicht.
                    rueckgabeWort = bearbeiteteListe[randIndex];
                }
            }
            else if (schwierigkeit == "normal")
            {
                // Religion at "normal" pairs geschafftProzentreligionNormal with religionNormal
                // and "geschaffteWorteReligionNormal".
                if (geschafftProzentreligionNormal == 1f) //schonmal alle durchgespielt
                {
                    rueckgabeWort = "KatDurchGespielt";
                }
                else
                {
                    //liste bearbeiten
                    List<string> bearbeiteteListe = new List<string>(religionNormal);

                    //gucken ob aleady was geschafft wurde
                    if (PlayerPrefs.HasKey("geschaffteWorteReligionNormal"))
                    {
                        // The stored indices point into religionNormal.
                        string indizecheckString = PlayerPrefs.GetString("geschaffteWorteReligionNormal");

                        if (indizecheckString != string.Empty)
                        {
                            string[] indexarray = indizecheckString.Split(','); //array, mit den indizes von geschafften worten

                            for (int i = 0; i < indexarray.Length; i++)
                            {
                                // Each entry must parse as an int and be below the current Count.
                                bearbeiteteListe.RemoveAt(int.Parse(indexarray[i]));
                            }

                        }

                    }

                    //aus dem wörter pool von der restlichen liste eins nehmen
                    randIndex = Random.Range(0, bearbeiteteListe.Count);

                    // randIndex refers to the filtered copy of religionNormal.
                    rueckgabeWort = bearbeiteteListe[randIndex];
                }
            }
            else if (schwierigkeit == "schwer")
            {
                // Religion at "schwer" pairs geschafftProzentreligionSchwer with religionSchwer
                // and "geschaffteWorteReligionSchwer".
                if (geschafftProzentreligionSchwer == 1f) //schonmal alle durchgespielt
                {
                    rueckgabeWort = "KatDurchGespielt";
                }
                else
                {
                    //liste bearbeiten
                    List<string> bearbeiteteListe = new List<string>(religionSchwer);

                    //gucken ob aleady was geschafft wurde
                    if (PlayerPrefs.HasKey("geschaffteWorteReligionSchwer"))
                    {
                        // The stored indices point into religionSchwer.
                        string indizecheckString = PlayerPrefs.GetString("geschaffteWorteReligionSchwer");

                        if (indizecheckString != string.Empty)
                        {
                            string[] indexarray = indizecheckString.Split(','); //array, mit den indizes von geschafften worten

                            for (int i = 0; i < indexarray.Length; i++)
                            {
                                // A malformed entry throws here.
                                bearbeiteteListe.RemoveAt(int.Parse(indexarray[i]));
                            }

                        }

                    }

                    //aus dem wörter pool von der restlichen liste eins nehmen
                    randIndex = Random.Range(0, bearbeiteteListe.Count);

                    // randIndex refers to the filtered copy of religionSchwer.
                    rueckgabeWort = bearbeiteteListe[randIndex];
                }
            }
        }
        else if (kategorie == "Sport")
        {
            // The Sport branch uses the stem "sport" in field names and "Sport" in the key.
            if (schwierigkeit == "einfach")
            {
                // Only an exact 1f in geschafftProzentsportLeicht returns the marker.
                if (geschafftProzentsportLeicht == 1f) //schonmal alle durchgespielt
                {
                    rueckgabeWort = "KatDurchGespielt";
                }
                else
                {
                    //liste bearbeiten
                    List<string> bearbeiteteListe = new List<string>(sportLeicht);

                    //gucken ob aleady was geschafft wurde
                    if (PlayerPrefs.HasKey("geschaffteWorteSportLeicht"))
                    {
                        // The stored indices point into sportLeicht.
                        string indizecheckString = PlayerPrefs.GetString("geschaffteWorteSportLeicht");

                        // This guard keeps an existing but empty key from reaching int.Parse.
                        if (indizecheckString != string.Empty)
                        {
                            string[] indexarray = indizecheckString.Split(','); //array, mit den indizes von geschafften worten

                            for (int i = 0; i < indexarray.Length; i++)
                            {
                                // FormatException or ArgumentOutOfRangeException can escape from
                                // this loop.
                                bearbeiteteListe.RemoveAt(int.Parse(indexarray[i]));
                            }

                        }

                    }

                    //aus dem wörter pool von der restlichen liste eins nehmen
                    randIndex = Random.Range(0, bearbeiteteListe.Count);

                    // randIndex refers to the filtered copy of sportLeicht.
                    rueckgabeWort = bearbeiteteListe[randIndex];
                }
            }
            else if (schwierigkeit == "normal")
            {
                // Sport at "normal" pairs geschafftProzentsportNormal with sportNormal and
                // "geschaffteWorteSportNormal".
                if (geschafftProzentsportNormal == 1f) //schonmal alle durchgespielt
                {
                    rueckgabeWort = "KatDurchGespielt";
                }
                else
                {
                    //liste bearbeiten
                    List<string> bearbeiteteListe = new List<string>(sportNormal);

                    //gucken ob aleady was geschafft wurde
                    if (PlayerPrefs.HasKey("geschaffteWorteSportNormal"))
                    {
                        // The stored indices point into sportNormal.
                        string indizecheckString = PlayerPrefs.GetString("geschaffteWorteSportNormal");

                        if (indizecheckString != string.Empty)
                        {
                            string[] indexarray = indizecheckString.Split(','); //array, mit den indizes von geschafften worten

                            for (int i = 0; i < indexarray.Length; i++)
                            {
                                // Each entry must parse as an int and be below the current Count.
                                bearbeiteteListe.RemoveAt(int.Parse(indexarray[i]));
                            }

                        }

                    }

                    //aus dem wörter pool von der restlichen liste eins nehmen
                    randIndex = Random.Range(0, bearbeiteteListe.Count);

                    // randIndex refers to the filtered copy of sportNormal.
                    rueckgabeWort = bearbeiteteListe[randIndex];
                }
            }
            else if (schwierigkeit == "schwer")
            {
                // Sport at "schwer" pairs geschafftProzentsportSchwer with sportSchwer and
                // "geschaffteWorteSportSchwer".
                if (geschafftProzentsportSchwer == 1f) //schonmal alle durchgespielt
                {
                    rueckgabeWort = "KatDurchGespielt";
                }
                else
                {
                    //liste bearbeiten
                    List<string> bearbeiteteListe = new List<string>(sportSchwer);

                    //gucken ob aleady was geschafft wurde
                    if (PlayerPrefs.HasKey("geschaffteWorteSportSchwer"))
                    {
                        // The stored indices point into sportSchwer.
                        string indizecheckString = PlayerPrefs.GetString("geschaffteWorteSportSchwer");

                        if (indizecheckString != string.Empty)
                        {
                            string[] indexarray = indizecheckString.Split(','); //array, mit den indizes von geschafften worten

                            for (int i = 0; i < indexarray.Length; i++)
                            {
                                // A malformed entry throws here.
                                bearbeiteteListe.RemoveAt(int.Parse(indexarray[i]));
                            }

                        }

                    }

                    //aus dem wörter pool von der restlichen liste eins nehmen
                    randIndex = Random.Range(0, bearbeiteteListe.Count);

                    // randIndex refers to the filtered copy of sportSchwer.
                    rueckgabeWort = bearbeiteteListe[randIndex];
                }
            }
        }
        else if (kategorie == "Staedte")
        {
            // "Staedte" is matched exactly, so it does not collide with "DStaedte". Its fields use
            // the stem "staedte" and its key uses "Staedte".
            if (schwierigkeit == "einfach")
            {
                // Only an exact 1f in geschafftProzentstaedteLeicht returns the marker.
                if (geschafftProzentstaedteLeicht == 1f) //schonmal alle durchgespielt
                {
                    rueckgabeWort = "KatDurchGespielt";
                }
                else
                {
                    //liste bearbeiten
                    List<string> bearbeiteteListe = new List<string>(staedteLeicht);

                    //gucken ob aleady was geschafft wurde
                    if (PlayerPrefs.HasKey("geschaffteWorteStaedteLeicht"))
                    {
                        // The key "geschaffteWorteStaedteLeicht" is separate from the DStaedte
                        // key, and its indices point into staedteLeicht.
                        string indizecheckString = PlayerPrefs.GetString("geschaffteWorteStaedteLeicht");

                        // This guard keeps an existing but empty key from reaching int.Parse.
                        if (indizecheckString != string.Empty)
                        {
                            string[] indexarray = indizecheckString.Split(','); //array, mit den indizes von geschafften worten

                            for (int i = 0; i < indexarray.Length; i++)
                            {
                                // FormatException or ArgumentOutOfRangeException can escape from
                                // this loop.
                                bearbeiteteListe.RemoveAt(int.Parse(indexarray[i]));
                            }

                        }

                    }

                    //aus dem wörter pool von der restlichen liste eins nehmen
                    randIndex = Random.Range(0, bearbeiteteListe.Count);

                    // randIndex refers to the filtered copy of staedteLeicht.
                    rueckgabeWort = bearbeiteteListe[randIndex];
                }
            }
            else if (schwierigkeit == "normal")
            {
                // Staedte at "normal" pairs geschafftProzentstaedteNormal with staedteNormal and
                // "geschaffteWorteStaedteNormal".
                if (geschafftProzentstaedteNormal == 1f) //schonmal alle durchgespielt
                {
                    rueckgabeWort = "KatDurchGespielt";
                }
                else
                {
                    //liste bearbeiten
                    List<string> bearbeiteteListe = new List<string>(staedteNormal);

                    //gucken ob aleady was geschafft wurde
                    if (PlayerPrefs.HasKey("geschaffteWorteStaedteNormal"))
                    {
                        // The stored indices point into staedteNormal.
                        string indizecheckString = PlayerPrefs.GetString("geschaffteWorteStaedteNormal");

                        if (indizecheckString != string.Empty)
                        {
                            string[] indexarray = indizecheckString.Split(','); //array, mit den indizes von geschafften worten

                            for (int i = 0; i < indexarray.Length; i++)
                            {
                                // Each entry must parse as an int and be below the current Count.
                                bearbeiteteListe.RemoveAt(int.Parse(indexarray[i]));
                            }

                        }

                    }

                    //aus dem wörter pool von der restlichen liste eins nehmen
                    randIndex = Random.Range(0, bearbeiteteListe.Count);

                    // randIndex refers to the filtered copy of staedteNormal.
                    rueckgabeWort = bearbeiteteListe[randIndex];
                }
            }
            else if (schwierigkeit == "schwer")
            {
                // Staedte at "schwer" pairs geschafftProzentstaedteSchwer with staedteSchwer and
                // "geschaffteWorteStaedteSchwer".
                if (geschafftProzentstaedteSchwer == 1f) //schonmal alle durchgespielt
                {
                    rueckgabeWort = "KatDurchGespielt";
                }
                else
                {
                    //liste bearbeiten
                    List<string> bearbeiteteListe = new List<string>(staedteSchwer);

                    //gucken ob aleady was geschafft wurde
                    if (PlayerPrefs.HasKey("geschaffteWorteStaedteSchwer"))
                    {
                        // The stored indices point into staedteSchwer.
                        string indizecheckString = PlayerPrefs.GetString("geschaffteWorteStaedteSchwer");

                        if (indizecheckString != string.Empty)
                        {
                            string[] indexarray = indizecheckString.Split(','); //array, mit den indizes von geschafften worten

                            for (int i = 0; i < indexarray.Length; i++)
                            {
                                // A malformed entry throws here.
                                bearbeiteteListe.RemoveAt(int.Parse(indexarray[i]));
                            }

                        }

                    }

                    //aus dem wörter pool von der restlichen liste eins nehmen
                    randIndex = Random.Range(0, bearbeiteteListe.Count);

                    // randIndex refers to the filtered copy of staedteSchwer.
                    rueckgabeWort = bearbeiteteListe[randIndex];
                }
            }
        }
        else if (kategorie == "Suessigkeiten")
        {
            // The Suessigkeiten branch uses the stem "suessigkeiten" in field names and
            // "Suessigkeiten" in the key.
            if (schwierigkeit == "einfach")
            {
                // Only an exact 1f in geschafftProzentsuessigkeitenLeicht returns the marker.
                if (geschafftProzentsuessigkeitenLeicht == 1f) //schonmal alle durchgespielt
                {
                    rueckgabeWort = "KatDurchGespielt";
                }
                else
                {
                    //liste bearbeiten
                    List<string> bearbeiteteListe = new List<string>(suessigkeitenLeicht);

                    //gucken ob aleady was geschafft wurde
                    if (PlayerPrefs.HasKey("geschaffteWorteSuessigkeitenLeicht"))
                    {
                        // The stored indices point into suessigkeitenLeicht.
                        string indizecheckString = PlayerPrefs.GetString("geschaffteWorteSuessigkeitenLeicht");

                        // This guard keeps an existing but empty key from reaching int.Parse.
                        if (indizecheckString != string.Empty)
                        {
                            string[] indexarray = indizecheckString.Split(','); //array, mit den indizes von geschafften worten

                            for (int i = 0; i < indexarray.Length; i++)
                            {
                                // FormatException or ArgumentOutOfRangeException can escape from
                                // this loop.
                                bearbeiteteListe.RemoveAt(int.Parse(indexarray[i]));
                            }

                        }

                    }

                    //aus dem wörter pool von der restlichen liste eins nehmen
                    randIndex = Random.Range(0, bearbeiteteListe.Count);

                    // randIndex refers to the filtered copy of suessigkeitenLeicht.
                    rueckgabeWort = bearbeiteteListe[randIndex];
                }
            }
            else if (schwierigkeit == "normal")
            {
                // Suessigkeiten at "normal" pairs geschafftProzentsuessigkeitenNormal with
                // suessigkeitenNormal and "geschaffteWorteSuessigkeitenNormal".
                if (geschafftProzentsuessigkeitenNormal == 1f) //schonmal alle durchgespielt
                {
                    rueckgabeWort = "KatDurchGespielt";
                }
                else
                {
                    //liste bearbeiten
                    List<string> bearbeiteteListe = new List<string>(suessigkeitenNormal);

                    //gucken ob aleady was geschafft wurde
                    if (PlayerPrefs.HasKey("geschaffteWorteSuessigkeitenNormal"))
                    {
                        // The stored indices point into suessigkeitenNormal.
                        string indizecheckString = PlayerPrefs.GetString("geschaffteWorteSuessigkeitenNormal");

                        if (indizecheckString != string.Empty)
                        {
                            string[] indexarray = indizecheckString.Split(','); //array, mit den indizes von geschafften worten

                            for (int i = 0; i < indexarray.Length; i++)
                            {
                                // Each entry must parse as an int and be below the current Count.
                                bearbeiteteListe.RemoveAt(int.Parse(indexarray[i]));
                            }

                        }

                    }

                    //aus dem wörter pool von der restlichen liste eins nehmen
                    randIndex = Random.Range(0, bearbeiteteListe.Count);

                    // randIndex refers to the filtered copy of suessigkeitenNormal.
                    rueckgabeWort = bearbeiteteListe[randIndex];
                }
            }
            else if (schwierigkeit == "schwer")
            {
                // Suessigkeiten at "schwer" pairs geschafftProzentsuessigkeitenSchwer with
                // suessigkeitenSchwer and "geschaffteWorteSuessigkeitenSchwer".
                if (geschafftProzentsuessigkeitenSchwer == 1f) //schonmal alle durchgespielt
                {
                    rueckgabeWort = "KatDurchGespielt";
                }
                else
                {
                    //liste bearbeiten
                    List<string> bearbeiteteListe = new List<string>(suessigkeitenSchwer);

                    //gucken ob aleady was geschafft wurde
                    if (PlayerPrefs.HasKey("geschaffteWorteSuessigkeitenSchwer"))
                    {
                        // The stored indices point into suessigkeitenSchwer.
                        string indizecheckString = PlayerPrefs.GetString("geschaffteWorteSuessigkeitenSchwer");

                        if (indizecheckString != string.Empty)
                        {
                            string[] indexarray = indizecheckString.Split(','); //array, mit den indizes von geschafften worten

                            for (int i = 0; i < indexarray.Length; i++)
                            {
                                // A malformed entry throws here.
                                bearbeiteteListe.RemoveAt(int.Parse(indexarray[i]));
                            }

                        }

                    }

                    //aus dem wörter pool von der restlichen liste eins nehmen
                    randIndex = Random.Range(0, bearbeiteteListe.Count);

                    // randIndex refers to the filtered copy of suessigkeitenSchwer.
                    rueckgabeWort = bearbeiteteListe[randIndex];
                }
            }
        }

        else if (kategorie == "Tiere")
        {
            // The Tiere branch, the last one, uses the stem "tiere" in field names and "Tiere" in
            // the key. Any category string not matched by now falls through with string.Empty.
            if (schwierigkeit == "einfach")
            {
                // Only an exact 1f in geschafftProzenttiereLeicht returns the marker.
                if (geschafftProzenttiereLeicht == 1f) //schonmal alle durchgespielt
                {
                    rueckgabeWort = "KatDurchGespielt";
                }
                else
                {
                    //liste bearbeiten
                    List<string> bearbeiteteListe = new List<string>(tiereLeicht);

                    //gucken ob aleady was geschafft wurde
                    if (PlayerPrefs.HasKey("geschaffteWorteTiereLeicht"))
                    {
                        // The stored indices point into tiereLeicht.
                        string indizecheckString = PlayerPrefs.GetString("geschaffteWorteTiereLeicht");

                        // This guard keeps an existing but empty key from reaching int.Parse.
                        if (indizecheckString != string.Empty)
                        {
                            string[] indexarray = indizecheckString.Split(','); //array, mit den indizes von geschafften worten

                            for (int i = 0; i < indexarray.Length; i++)
                            {
                                // FormatException or ArgumentOutOfRangeException can escape from
                                // this loop.
                                bearbeiteteListe.RemoveAt(int.Parse(indexarray[i]));
                            }

                        }

                    }

                    //aus dem wörter pool von der restlichen liste eins nehmen
                    randIndex = Random.Range(0, bearbeiteteListe.Count);

                    // randIndex refers to the filtered copy of tiereLeicht.
                    rueckgabeWort = bearbeiteteListe[randIndex];
                }
            }
            else if (schwierigkeit == "normal")
            {
                // Tiere at "normal" pairs geschafftProzenttiereNormal with tiereNormal and
                // "geschaffteWorteTiereNormal".
                if (geschafftProzenttiereNormal == 1f) //schonmal alle durchgespielt
                {
                    rueckgabeWort = "KatDurchGespielt";
                }
                else
                {
                    //liste bearbeiten
                    List<string> bearbeiteteListe = new List<string>(tiereNormal);

                    //gucken ob aleady was geschafft wurde
                    if (PlayerPrefs.HasKey("geschaffteWorteTiereNormal"))
                    {
                        // The stored indices point into tiereNormal.
                        string indizecheckString = PlayerPrefs.GetString("geschaffteWorteTiereNormal");

                        if (indizecheckString != string.Empty)
                        {
                            string[] indexarray = indizecheckString.Split(','); //array, mit den indizes von geschafften worten

                            for (int i = 0; i < indexarray.Length; i++)
                            {
                                // Each entry must parse as an int and be below the current Count.
                                bearbeiteteListe.RemoveAt(int.Parse(indexarray[i]));
                            }

                        }

                    }

                    //aus dem wörter pool von der restlichen liste eins nehmen
                    randIndex = Random.Range(0, bearbeiteteListe.Count);

                    // randIndex refers to the filtered copy of tiereNormal.
                    rueckgabeWort = bearbeiteteListe[randIndex];
                }
            }
            else if (schwierigkeit == "schwer")
            {
                // Tiere at "schwer" pairs geschafftProzenttiereSchwer with tiereSchwer and
                // "geschaffteWorteTiereSchwer".
                if (geschafftProzenttiereSchwer == 1f) //schonmal alle durchgespielt
                {
                    rueckgabeWort = "KatDurchGespielt";
                }
                else
                {
                    //liste bearbeiten
                    List<string> bearbeiteteListe = new List<string>(tiereSchwer);

                    //gucken ob aleady was geschafft wurde
                    if (PlayerPrefs.HasKey("geschaffteWorteTiereSchwer"))
                    {
                        // The stored indices point into tiereSchwer.
                        string indizecheckString = PlayerPrefs.GetString("geschaffteWorteTiereSchwer");

                        if (indizecheckString != string.Empty)
                        {
                            string[] indexarray = indizecheckString.Split(','); //array, mit den indizes von geschafften worten

                            for (int i = 0; i < indexarray.Length; i++)
                            {
                                // A malformed entry throws here.
                                bearbeiteteListe.RemoveAt(int.Parse(indexarray[i]));
                            }

                        }

                    }

                    //aus dem wörter pool von der restlichen liste eins nehmen
                    randIndex = Random.Range(0, bearbeiteteListe.Count);

                    // randIndex refers to the filtered copy of tiereSchwer.
                    rueckgabeWort = bearbeiteteListe[randIndex];
                }
            }
        }

        // This is the single exit point. The result is a picked word, the "KatDurchGespielt"
        // marker, or string.Empty for an unmatched category or difficulty.
        return rueckgabeWort;
    }

}
