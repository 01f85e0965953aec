/*
 * Runs one round of a letter-guessing duel between two characters. On start it reads the chosen
 * category and difficulty from PlayerPrefs, asks woerterMngr for a word, hides unused letter
 * slots, and spawns one tappable tile per distinct letter plus a difficulty-dependent number of
 * decoy tiles under BuchstabenUnten. Each tap arrives in BoxClicked, which reveals matching
 * positions, marks them with '.', shrinks one of the two life bars and plays punch animations.
 * When every position holds '.', Gewonnen records the word index, shows progress and counts up
 * stars; after six misses Verloren reveals the word instead. setKatWort must fill gesuchtesWortArr
 * and the two word arrays before any tap is handled, because every later method reads them.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using System.Collections.Generic;

public class GameManager : MonoBehaviour
{
    /// <summary>
    /// Slot objects for the letter positions of the first word. setKatWort deactivates every entry
    /// whose index is at or beyond the word's length, so a 4-letter word keeps entries 0 to 3
    /// visible.
    /// </summary>
    public GameObject[] Kreise1;
    /// <summary>
    /// Slot objects for the second word's positions. All of them are deactivated when the drawn
    /// word has no second space-separated part.
    /// </summary>
    public GameObject[] Kreise2;
    /// <summary>
    /// Letter displays for the first word, indexed by position. BoxClicked, Gewonnen and Verloren
    /// index them with the same i as wort1CharArr, so the array needs at least as many entries as
    /// the longest first word the category can produce.
    /// </summary>
    public GameObject[] KorrekteBuchstaben1;
    /// <summary>
    /// Second-word counterpart of KorrekteBuchstaben1. It is only touched when gesuchtesWortArr has
    /// exactly two parts.
    /// </summary>
    public GameObject[] KorrekteBuchstaben2;
    /// <summary>
    /// The full drawn word, possibly containing one space. The value KatDurchGespielt is treated as
    /// "nothing left in this category" rather than as a word.
    /// </summary>
    string gesuchtesWort;
    /// <summary>
    /// Parts of gesuchtesWort split on ' '. A length of exactly 2 switches every method into
    /// two-word mode; any other length makes them use element 0 only.
    /// </summary>
    string[] gesuchtesWortArr;
    /// <summary>
    /// Category key read from PlayerPrefs. It selects the saved-progress key in setWortGespielt,
    /// the title on the result panel and the progress field shown on the bar.
    /// </summary>
    string aktiveKat;
    /// <summary>
    /// Difficulty string from PlayerPrefs. The code compares it against einfach, normal and schwer;
    /// other values fall into whichever default each comparison chain has.
    /// </summary>
    string _schwierigkeit;
    /// <summary>
    /// Parent of every spawned tile. Gewonnen and Verloren walk its children to fire the destr
    /// trigger on each tile.
    /// </summary>
    public GameObject BuchstabenUnten;
    /// <summary>
    /// Tile prefab. The spawn code reads its BoxClicked component and child Text, and BoxClicked
    /// reads its Animator, so the prefab needs all three.
    /// </summary>
    public GameObject Buchstabe;
    /// <summary>
    /// Candidate decoy letters, all lowercase. setKatWort replaces the array with the letters that
    /// do not occur in the current word.
    /// </summary>
    string[] alphabet;
    /// <summary>
    /// Uppercase letters of the first word in their original order, duplicates included. BoxClicked
    /// overwrites each guessed position with '.', CheckWon tests for that marker, and the array's
    /// length sets the star reward.
    /// </summary>
    char[] wort1CharArr;
    /// <summary>
    /// Second-word counterpart of wort1CharArr. It is filled only in two-word mode.
    /// </summary>
    char[] wort2CharArr;
    public Animator MainCharAni;
    public Animator EnemyCharAni;
    /// <summary>
    /// Number of taps that matched no letter. Each miss shortens lifeBalken by one sixth, and a
    /// value above 5 ends the round through Verloren.
    /// </summary>
    int falschCount;
    /// <summary>
    /// Enemy body. Gewonnen makes it dynamic and its collider solid so that the impulse knocks it
    /// away.
    /// </summary>
    public Rigidbody2D EnemyCharRgb;
    /// <summary>
    /// Player body. Verloren treats it the same way, pushing it in the opposite direction.
    /// </summary>
    public Rigidbody2D MainCharRgb;
    /// <summary>
    /// Player life bar. Its x scale starts at 1 and drops by 1/6 per miss.
    /// </summary>
    public Transform lifeBalken;
    /// <summary>
    /// Enemy life bar. Its x scale drops by one over the number of distinct letters on each correct
    /// tap.
    /// </summary>
    public Transform LifeBalkenEnemy;
    /// <summary>
    /// Source of the word, of its index and of the per-category, per-difficulty progress fractions.
    /// </summary>
    public WoerterMngrScript woerterMngr;
    /// <summary>
    /// Result panel. Both Gewonnen and Verloren activate it and write the category title into its
    /// first child Text.
    /// </summary>
    public GameObject wonGO;
    /// <summary>
    /// Bar whose x scale is set to the progress value of the active category and difficulty when a
    /// round ends.
    /// </summary>
    public Transform katFortschrittBalken;
    /// <summary>
    /// Displays the star total as plain integer text. SterneTxtUpdater parses and increments this
    /// text, so it must hold a number while that coroutine runs.
    /// </summary>
    public Text SterneText;
    /// <summary>
    /// Star icon that gets a scale punch for every star counted up.
    /// </summary>
    public GameObject SternGO;
    /// <summary>
    /// Panel shown instead of a playable round when woerterMngr reports the category as exhausted.
    /// </summary>
    public GameObject KatDurchGO;
    /// <summary>
    /// These clips are played through AudioSource.PlayClipAtPoint at this object's position. Each
    /// is played only while the SoundAnAus preference equals 1.
    /// </summary>
    public AudioClip SternAudio;
    public AudioClip BuchstabeKorrekt;
    public AudioClip BuchstabeFalsch;
    public AudioClip GewonnenSnd;
    public AudioClip VerlorenSnd;

    // Use this for initialization
    void Start()
    {

        // Reset before the round is built, so that the life bar formula in BoxClicked starts from
        // zero misses.
        falschCount = 0;
        // Builds the word, the slots and the tiles first; everything after this call only deals
        // with preferences and ads.
        setKatWort();

        // Full-width player bar, matching the falschCount of 0 above. The z scale of 0 is the same
        // one every bar update in this class uses.
        lifeBalken.localScale = new Vector3(1f, 1f, 0);
        // First-launch default: sound on, stored as 1. Every sound call in this class checks for
        // exactly 1.
        if (!PlayerPrefs.HasKey("SoundAnAus"))
        {
            PlayerPrefs.SetInt("SoundAnAus", 1);
            PlayerPrefs.Save();
        }
        // First-launch default for NoAds is 0, which lets the ad counter below run.
        if (!PlayerPrefs.HasKey("NoAds"))
        {
            PlayerPrefs.SetInt("NoAds", 0);
            PlayerPrefs.Save();
        }
        // Any NoAds value other than 0 skips the whole block, so the counter is neither created
        // nor advanced.
        if (PlayerPrefs.GetInt("NoAds") == 0)
        {
            // AdCounter counts started rounds. The very first round only creates it with 1, so ad
            // requests begin in later rounds.
            if (PlayerPrefs.HasKey("AdCounter"))
            {
                // The incremented count is written and saved before any ad call, so it advances
                // once per round whether or not an ad follows.
                var cntr = PlayerPrefs.GetInt("AdCounter");
                cntr += 1;
                PlayerPrefs.SetInt("AdCounter", cntr);
                PlayerPrefs.Save();
                // Multiples of 5 only preload an interstitial; multiples of 6 that are not also
                // multiples of 5 show one. Traced: rounds 5 and 10 request, rounds 6, 12, 18 and
                // 24 display, and round 30 matches the first branch, so it only requests.
                if(cntr%5 == 0)
                {
                    // The readiness check avoids asking for another interstitial while one is
                    // already loaded.
                    if (!Prime31.AdMobAndroid.isInterstitialReady())
                    {
                        // Starts loading an interstitial for the given unit id string; showing it
                        // is left to a later round whose count is a multiple of 6.
                        Prime31.AdMobAndroid.requestInterstitial("YOUR_ADMOB_INTERSTITIAL_UNIT_ID");
                    }
                } else if (cntr % 6 == 0)
                {
                    // Shows the interstitial only if one has finished loading.
                    if (Prime31.AdMobAndroid.isInterstitialReady())
                    {
                        Prime31.AdMobAndroid.displayInterstitial();
                    }
                    else
                    {
                        // With nothing loaded on a display round, it requests one instead, and it
                        // can only be shown at a later multiple of 6.
                        Prime31.AdMobAndroid.requestInterstitial("YOUR_ADMOB_INTERSTITIAL_UNIT_ID");
                    }
                }
            }
            else
            {
                // First round with ads enabled: the counter starts at 1, and nothing is requested
                // or shown this time.
                PlayerPrefs.SetInt("AdCounter", 1);
                PlayerPrefs.Save();
            }
        }
    }

    /// <summary>
    /// Builds the round. It reads category and difficulty, draws a word, hides unused slots, spawns
    /// one tile per distinct letter and then the decoy tiles. It fills gesuchtesWortArr,
    /// wort1CharArr and wort2CharArr, which BoxClicked, CheckWon, RemoveDuplicates and both end
    /// screens read later.
    /// </summary>
    private void setKatWort()
    {
        // PlayerPrefs.GetString returns an empty string for a missing key. An empty difficulty
        // matches none of the decoy branches below, so no decoys are spawned, and the end screens
        // then read the Schwer progress fields.
        _schwierigkeit = PlayerPrefs.GetString("Schwierigkeit");

        // A missing category likewise reads as an empty string. That matches no title, no save
        // block in setWortGespielt, and only the default case of the progress switches.
        aktiveKat = PlayerPrefs.GetString("AktiveKategorie");

        // Called before the draw below; Gewonnen calls it again after the word has been recorded.
        woerterMngr.SetUebrigeWorteKat();

        // Thirty lowercase letters, including the umlauts and ß. RemoveDuplicates later filters
        // them against the word.
        alphabet = new string[] { "a", "b", "c", "d", "e", "f", "g", "h", "i", "j", "k", "l", "m", "n", "o", "p", "q", "r", "s", "t", "u", "v", "w", "x", "y", "z", "ä", "ö", "ü", "ß"};

        // The draw depends on both the category and the difficulty.
        gesuchtesWort = woerterMngr.getUebrigesWort(aktiveKat, _schwierigkeit);


        // For the exhausted marker only the panel is shown. No tiles are spawned, and the word
        // arrays keep their default null.
        if (gesuchtesWort == "KatDurchGespielt")
        {
            ShowDurchGespielt();
        }else
        {

            // The current word is stored under AktuellesWort and written to disk immediately.
            PlayerPrefs.SetString("AktuellesWort", gesuchtesWort);
            PlayerPrefs.Save();
            // Splitting on a single space: HAUS MAUS gives two parts and two-word mode, while a
            // word without a space gives one part.
            gesuchtesWortArr = gesuchtesWort.Split(' ');



            // Two-word mode, where both parts get slots and tiles. Any other part count goes to
            // the else branch, which uses part 0 only.
            if (gesuchtesWortArr.Length == 2)
            {
                var wort1KeyValue = gesuchtesWortArr[0].ToUpper();
                var wort2KeyValue = gesuchtesWortArr[1].ToUpper();

                // Hides first-word slots past the word's length; i + 1 > length is the same as i
                // >= length. For HAUS (length 4), entries 0 to 3 stay active.
                for (int i = 0; i < Kreise1.Length; i++)
                {
                    if (i + 1 > wort1KeyValue.Length)
                    {
                        Kreise1[i].SetActive(false);
                    }
                }

                // Same trimming for the second word. For MAUS, entries 0 to 3 stay active.
                for (int i = 0; i < Kreise2.Length; i++)
                {
                    if (i + 1 > wort2KeyValue.Length)
                    {
                        Kreise2[i].SetActive(false);
                    }
                }




                // The field keeps every letter in order, duplicates included, because BoxClicked
                // marks individual positions. The deduplicated copy only decides how many tiles to
                // spawn.
                wort1CharArr = wort1KeyValue.ToUpper().ToCharArray();
                // For HAUS, the copy holds H, A, U and S once each, in HashSet order.
                var wort1CharDupRemoved = RemoveDuplicatesChar(wort1CharArr);

                wort2CharArr = wort2KeyValue.ToUpper().ToCharArray();
                var wort2CharDupRemoved = RemoveDuplicatesChar(wort2CharArr);


                // One tile per distinct letter of the first word. x and y use the same random
                // value, so tiles start on a diagonal from (-2.98, 8.14) to (3.02, 10.14); rnd =
                // 0.5 gives (0.02, 9.14).
                foreach (char item in wort1CharDupRemoved)
                {
                    var rnd = Random.value;
                    // Each tile takes this object's rotation.
                    var go = Instantiate(Buchstabe, new Vector3(-2.98f + 6.0f * (rnd), 8.14f + (rnd * 2.0f), 0), transform.rotation);

                    // The tile's value is the uppercase letter that BoxClicked later compares with
                    // both word arrays.
                    go.GetComponent<BoxClicked>().value = item.ToString().ToUpper();
                    // The visible label matches the value, so what the player sees is exactly what
                    // gets compared.
                    go.GetComponentInChildren<Text>().text = item.ToString().ToUpper();
                    // Reparented under BuchstabenUnten so the end screens can find and animate
                    // every tile.
                    go.transform.SetParent(BuchstabenUnten.transform);
                }

                // Second-word tiles. For HAUS MAUS only M is spawned here, because A, U and S
                // already have tiles.
                foreach (char item in wort2CharDupRemoved)
                {
                    // A letter of the first word already has its tile, and one tap shows it in both words.
                    if (System.Array.IndexOf(wort1CharDupRemoved, item) >= 0)
                    {
                        continue;
                    }
                    // Same diagonal spawn as for the first word.
                    var rnd = Random.value;
                    var go = Instantiate(Buchstabe, new Vector3(-2.98f + 6.0f * (rnd), 8.14f + (rnd * 2.0f), 0), transform.rotation);

                    go.GetComponent<BoxClicked>().value = item.ToString().ToUpper();
                    go.GetComponentInChildren<Text>().text = item.ToString().ToUpper();
                    go.transform.SetParent(BuchstabenUnten.transform);
                }
            }
            else
            {

                //alle kreise 2 deaktivieren
                var wort1KeyValue = gesuchtesWortArr[0].ToLower();

                // Same slot trimming as in two-word mode. For KATZE, entries 0 to 4 stay active.
                for (int i = 0; i < Kreise1.Length; i++)
                {
                    if (i + 1 > wort1KeyValue.Length)
                    {
                        Kreise1[i].SetActive(false);
                    }
                }

                for (int i = 0; i < Kreise2.Length; i++)
                {
                    Kreise2[i].SetActive(false);
                }

                // The same position-preserving array as in two-word mode; wort2CharArr is left
                // unassigned in this branch.
                wort1CharArr = wort1KeyValue.ToUpper().ToCharArray();
                // For KATZE, the copy has five distinct letters, so five tiles follow.
                var wort1CharDupRemoved = RemoveDuplicatesChar(wort1CharArr);

                // Tile spawn identical to two-word mode.
                foreach (char item in wort1CharDupRemoved)
                {
                    var rnd = Random.value;
                    var go = Instantiate(Buchstabe, new Vector3(-2.98f + 6.0f * (rnd), 8.14f + (rnd * 2.0f), 0), transform.rotation);


                    go.GetComponent<BoxClicked>().value = item.ToString().ToUpper();
                    go.GetComponentInChildren<Text>().text = item.ToString().ToUpper();
                    go.transform.SetParent(BuchstabenUnten.transform);
                }
            }



            // Must run after the word arrays above are filled, because RemoveDuplicates reads them
            // to strip the word's letters. The result holds only letters not in the word. For HAUS
            // MAUS, 30 − 5 = 25 letters remain.
            alphabet = RemoveDuplicates(alphabet);
            // Decoy count by difficulty: 8, 10 or 12. Any other string leaves it at 0, and no
            // decoys are spawned.
            var anOfRandomBtns = 0;
            // These are separate exact, case-sensitive comparisons, so a value such as Einfach
            // matches none of them.
            if (_schwierigkeit == "einfach")
            {
                anOfRandomBtns = 8;
            }
            if (_schwierigkeit == "normal")
            {
                anOfRandomBtns = 10;
            }
            if (_schwierigkeit == "schwer")
            {
                anOfRandomBtns = 12;
            }
            //Instantiate 
            for (int i = 0; i < anOfRandomBtns; i++)
            {
                var rnd = Random.value;
                var str = string.Empty;
                // The first decoys come from the filtered set in its enumeration order, so they
                // are distinct. Once i reaches the set's size, letters are drawn at random and may
                // repeat. For example, a word with 20 distinct alphabet letters leaves 10, so on
                // schwer decoys 11 and 12 are random picks from those 10.
                if (i < alphabet.Length)
                {
                    str = alphabet[i];
                }
                else
                {
                    // Random.Range with ints excludes the upper bound, so the index stays inside
                    // alphabet.
                    str = alphabet[Random.Range(0, alphabet.Length)];
                }

                // Decoys start on the same random diagonal as the word tiles, so they mix in with
                // them.
                var go = Instantiate(Buchstabe, new Vector3(-2.98f + 6.0f * (rnd), 8.14f + (rnd * 2.0f), 0), transform.rotation);

                // Decoy values are drawn from letters stripped of the word's letters, so for the
                // letters of this alphabet a tap on one finds no match in BoxClicked and counts as
                // a miss.
                go.GetComponent<BoxClicked>().value = str.ToUpper();
                go.GetComponentInChildren<Text>().text = str.ToUpper();
                // Parented like the word tiles, so the end screens clear decoys too.
                go.transform.SetParent(BuchstabenUnten.transform);
            }
        }
    }

    /// <summary>
    /// Returns each distinct char once, in the order the HashSet yields them rather than input
    /// order; an empty array gives an empty result. HashSet&lt;char&gt; compares chars by ordinal
    /// value, so 'a' and 'A' would stay separate, but every caller passes uppercase arrays. The
    /// result feeds tile spawning and the divisor for the enemy bar.
    /// </summary>
    public char[] RemoveDuplicatesChar(char[] s)
    {
        var hs = new HashSet<char>(s);
        var retval = new char[hs.Count];
        hs.CopyTo(retval);
        return retval;
    }

    /// <summary>
    /// Besides dropping repeats in s, this removes every letter of the current word, lowercased to
    /// match the lowercase alphabet, and returns what is left. It reads gesuchtesWortArr and the
    /// word arrays, so it only works after setKatWort has filled them.
    /// </summary>
    public string[] RemoveDuplicates(string[] s)
    {
        var hs = new HashSet<string>(s);

        // In two-word mode, letters from both words are removed.
        if (gesuchtesWortArr.Length == 2)
        {

            for (int i = 0; i < wort1CharArr.Length; i++)
            {
                // HashSet.Remove just returns false for a letter that is already gone or not in
                // the alphabet, so repeated letters in the word are harmless.
                hs.Remove(wort1CharArr[i].ToString().ToLower());
            }

            for (int i = 0; i < wort2CharArr.Length; i++)
            {
                hs.Remove(wort2CharArr[i].ToString().ToLower());
            }

        } else{

            // One-word mode only consults wort1CharArr.
            for (int i = 0; i < wort1CharArr.Length; i++)
            {
                hs.Remove(wort1CharArr[i].ToString().ToLower());
            }
        }

        // The result size is whatever remains; CopyTo fills the array in set order, which is the
        // order the decoy loop uses.
        var retval = new string[hs.Count];
        hs.CopyTo(retval);
        return retval;
    }

    bool isInWord(int i)
    {
        return true;
    }

    /// <summary>
    /// Only shows the exhausted-category panel; no word, slots or tiles are set up for this round.
    /// </summary>
    private void ShowDurchGespielt()
    {
        KatDurchGO.SetActive(true);
    }

    /// <summary>
    /// Handles one tapped tile with letter s and its object go. Every matching position in either
    /// word is revealed and overwritten with '.', so a single tap can uncover several positions; if
    /// nothing matches, the tap is a miss. It then updates the life bars and ends the round through
    /// Gewonnen or Verloren.
    /// </summary>
    public void BoxClicked(string s, GameObject go)
    {
        // Set by any match in either word; it decides between the hit and miss branches below.
        var isRightBtn = false;

        for (int i = 0; i < wort1CharArr.Length; i++)
        {
            // s is the uppercase tile value and the array holds uppercase letters, so the
            // comparison is exact. Positions already turned into '.' can no longer match. For HAUS
            // with s = A, position 1 is revealed.
            if (s == wort1CharArr[i].ToString())
            {
                // The display for position i is activated and given the letter before the marker
                // overwrites that position two lines below.
                KorrekteBuchstaben1[i].SetActive(true);
                KorrekteBuchstaben1[i].GetComponentInChildren<Text>().text = wort1CharArr[i].ToString();

                // The tile's label is cleared and its destr trigger set on each match; with two
                // matches these calls simply run twice.
                go.GetComponentInChildren<Text>().text = string.Empty;
                go.GetComponent<Animator>().SetTrigger("destr");
                isRightBtn = true;
                // Marks the position as guessed. CheckWon relies on this marker, and a later tap
                // with the same letter finds nothing here.
                wort1CharArr[i] = '.';
            }
        }

        // The second word is only checked in two-word mode, where wort2CharArr was filled.
        if (gesuchtesWortArr.Length == 2)
        {
            for (int i = 0; i < wort2CharArr.Length; i++)
            {
                // For HAUS MAUS with s = S, position 3 matches in both words, so one tap reveals
                // two letters.
                if (s == wort2CharArr[i].ToString())
                {
                    KorrekteBuchstaben2[i].SetActive(true);
                    KorrekteBuchstaben2[i].GetComponentInChildren<Text>().text = wort2CharArr[i].ToString();

                    go.GetComponentInChildren<Text>().text = string.Empty;
                    go.GetComponent<Animator>().SetTrigger("destr");
                    isRightBtn = true;
                    wort2CharArr[i] = '.';
                }
            }
        }

        // Miss: the player character takes the punch.
        if (!isRightBtn)
        {
            MainCharAni.SetTrigger("gotPunch");
            EnemyCharAni.SetTrigger("punch");
            // The counter rises before the bar is rescaled, so the first miss already shortens the
            // bar.
            falschCount++;
            // The bar shrinks linearly: after 1 miss 1 − 1/6 ≈ 0.83, after 3 misses 0.5, and after
            // 6 misses 0, the same tap that pushes falschCount past 5.
            lifeBalken.localScale = new Vector3(1f - falschCount / 6f, 1f, 0);
			if (PlayerPrefs.GetInt ("SoundAnAus") == 1) {
				AudioSource.PlayClipAtPoint (BuchstabeFalsch, transform.position);
			}
        }
        else
        {
			
			// Hit: the two characters' animation roles are swapped.
			MainCharAni.SetTrigger("punch");
            EnemyCharAni.SetTrigger("gotPunch");

			if (PlayerPrefs.GetInt ("SoundAnAus") == 1) {
				AudioSource.PlayClipAtPoint (BuchstabeKorrekt, transform.position);
			}
            // On each hit the enemy bar loses one share, where the share is 1 over the number of
            // distinct letters across both words. HAUS MAUS has H, A, U, S and M, so each hit
            // removes 0.2, and five hits empty the bar, one per spawned word tile.
            if (gesuchtesWortArr.Length == 2)
            {
                // The parts are joined without the space, so the space never counts as a letter.
                var wort = gesuchtesWortArr[0].ToUpper() + gesuchtesWortArr[1].ToUpper();
                var wortCharArr = wort.ToUpper().ToCharArray();
                var wortCharArrNoDup = RemoveDuplicatesChar(wortCharArr);
                // Only x changes, always relative to its current value. After the fifth hit on
                // HAUS MAUS it reaches 0, up to float rounding.
                LifeBalkenEnemy.localScale = new Vector3(LifeBalkenEnemy.localScale.x - (1f / wortCharArrNoDup.Length), 1f, 0);
            }
            else
            {
                // One word: KATZE has five distinct letters, so each hit removes 0.2.
                var wort = gesuchtesWortArr[0].ToUpper();
                var wortCharArr = wort.ToUpper().ToCharArray();
                var wortCharArrNoDup = RemoveDuplicatesChar(wortCharArr);
                LifeBalkenEnemy.localScale = new Vector3(LifeBalkenEnemy.localScale.x - (1f / wortCharArrNoDup.Length), 1f, 0);
            }
        }
        // Checked after every tap, hit or miss; only a hit can change the markers it tests.
        if (CheckWon())
        {
            Gewonnen();
        }
        // Six misses end the round; five still allow play.
        if (falschCount > 5)
        {
            Verloren();
        }

    }

    /// <summary>
    /// Returns true only when every position of the first word, and in two-word mode of the second
    /// word too, has been replaced by '.'. It returns false at the first unguessed position. A
    /// zero-length first word in one-word mode leaves nothing to check, so the result is true.
    /// </summary>
    bool CheckWon()
    {
        for (int i = 0; i < wort1CharArr.Length; i++)
        {
            // Comparing the string forms is equivalent to comparing the char with '.'.
            if (wort1CharArr[i].ToString() != ".")
            {

                return false;
            }
        }

        // The second word only counts in two-word mode; otherwise wort2CharArr is not consulted at
        // all.
        if (gesuchtesWortArr.Length == 2)
        {
            for (int i = 0; i < wort2CharArr.Length; i++)
            {
                if (wort2CharArr[i].ToString() != ".")
                {

                    return false;
                }
            }
        }

        return true;
    }

    /// <summary>
    /// Ends a won round. It clears the tiles, plays the win animations, records the word as done,
    /// refreshes woerterMngr, shows the panel with title and progress, adds stars and animates the
    /// solved letters. The save runs before the woerterMngr calls, and both run before the progress
    /// fields are read.
    /// </summary>
    void Gewonnen()
    {
		
		// The win sound is played only when sound is enabled.
		if (PlayerPrefs.GetInt ("SoundAnAus") == 1) {
			AudioSource.PlayClipAtPoint (GewonnenSnd, transform.position);
		}

        // GetComponentsInChildren also returns BuchstabenUnten's own Transform plus nested
        // children; by default it skips inactive objects.
        var transforms = BuchstabenUnten.GetComponentsInChildren<Transform>();
        foreach (var _transform in transforms)
        {
            // Objects without an Animator, such as plain labels, are skipped, so only tiles and
            // similar animated children get destr.
            if (_transform.GetComponent<Animator>())
            {
                _transform.GetComponent<Animator>().SetTrigger("destr");
            }
        }

        // The player plays the jump animation.
        MainCharAni.SetTrigger("jump");

        // Turning off isKinematic lets the impulse and torque below move the body; a kinematic
        // body ignores forces.
        EnemyCharRgb.isKinematic = false;
        // Making the collider solid lets the knocked-away enemy collide instead of passing through
        // things.
        EnemyCharRgb.GetComponent<BoxCollider2D>().isTrigger = false;
        // The impulse (5, 1) sends the enemy right and slightly up, and the 45 torque makes it
        // spin.
        EnemyCharRgb.AddForce(new Vector2(5f, 1f), ForceMode2D.Impulse);
        EnemyCharRgb.AddTorque(45f);

        // Plays the enemy's death animation alongside the physics knock-back.
        EnemyCharAni.SetTrigger("dead");

        // Appends this word's index to the saved list for the category and difficulty.
        setWortGespielt();

        // Runs after the save above, followed by checkErfolge for the active category.
        woerterMngr.SetUebrigeWorteKat();
        woerterMngr.checkErfolge(aktiveKat);

        // The panel and its title are filled on both a win and a loss.
        wonGO.SetActive(true);
        // Fifteen categories get an English title. Berufe, DStaedte, Fussball, Mode, Musiker,
        // Namen and Suessigkeiten match no branch and leave the title empty.
        var katTitel = string.Empty;
        if (aktiveKat == "Comics")
        {
            katTitel = "Comics";
        }
        else if (aktiveKat == "Computer")
        {
            katTitel = "Computer";
        }
        else if (aktiveKat == "Film")
        {
            // The key Film is shown as Movies.
            katTitel = "Movies";
        }
        else if (aktiveKat == "Geschichte")
        {
            katTitel = "History";
        }
        else if (aktiveKat == "Koerper")
        {
            katTitel = "Body";
        }
        else if (aktiveKat == "Laender")
        {
            katTitel = "Countries";
        }
        else if (aktiveKat == "Marken")
        {
            katTitel = "Brands";
        }
        else if (aktiveKat == "Nahrung")
        {
            katTitel = "Food";
        }
        else if (aktiveKat == "Naturwissenschaften")
        {
            katTitel = "Science";
        }
        else if (aktiveKat == "Pflanzen")
        {
            katTitel = "Plants";
        }
        else if (aktiveKat == "Promis")
        {
            katTitel = "Celebrities";
        }
        else if (aktiveKat == "Religion")
        {
            katTitel = "Religion";
        }
        else if (aktiveKat == "Sport")
        {
            katTitel = "Sports";
        }
        else if (aktiveKat == "Staedte")
        {
            // Staedte gets a title, while DStaedte, a separate key, does not.
            katTitel = "Cities";
        }
        else if (aktiveKat == "Tiere")
        {
            katTitel = "Animals";
        }
        // GetComponentInChildren returns the first Text found under wonGO, so the title goes into
        // that one.
        wonGO.GetComponentInChildren<Text>().text = katTitel;

        // Picks the progress value for category and difficulty: einfach uses the Leicht field,
        // normal the Normal field, and any other difficulty the Schwer field. The value goes
        // straight into the bar's x scale, so 0.5 draws a half-width bar.
        switch (aktiveKat)
        {
            // Berufe has no title above but still gets its progress bar here.
            case "Berufe":
                if (_schwierigkeit == "einfach")
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzentberufeLeicht, 1f, 0f);

                }
                else if (_schwierigkeit == "normal")
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzentberufeNormal, 1f, 0f);

                }
                else
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzentberufeSchwer, 1f, 0f);

                }
                break;

            case "Comics":
                if (_schwierigkeit == "einfach")
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzentcomicsLeicht, 1f, 0f);

                }
                else if (_schwierigkeit == "normal")
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzentcomicsNormal, 1f, 0f);

                }
                else
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzentcomicsSchwer, 1f, 0f);

                }
                break;

            case "Computer":
                if (_schwierigkeit == "einfach")
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzentcomputerLeicht, 1f, 0f);

                }
                else if (_schwierigkeit == "normal")
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzentcomputerNormal, 1f, 0f);

                }
                else
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzentcomputerSchwer, 1f, 0f);

                }
                break;

            // DStaedte and Staedte are separate keys with their own progress fields.
            case "DStaedte":
                if (_schwierigkeit == "einfach")
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzentdstaedteLeicht, 1f, 0f);

                }
                else if (_schwierigkeit == "normal")
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzentdstaedteNormal, 1f, 0f);

                }
                else
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzentdstaedteSchwer, 1f, 0f);

                }
                break;

            case "Film":
                if (_schwierigkeit == "einfach")
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzentfilmLeicht, 1f, 0f);

                }
                else if (_schwierigkeit == "normal")
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzentfilmNormal, 1f, 0f);

                }
                else
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzentfilmSchwer, 1f, 0f);

                }
                break;

            // Fussball gets a progress bar even though it has no title.
            case "Fussball":
                if (_schwierigkeit == "einfach")
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzentfussballLeicht, 1f, 0f);

                }
                else if (_schwierigkeit == "normal")
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzentfussballNormal, 1f, 0f);

                }
                else
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzentfussballSchwer, 1f, 0f);

                }
                break;

            case "Geschichte":
                if (_schwierigkeit == "einfach")
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzentgeschichteLeicht, 1f, 0f);

                }
                else if (_schwierigkeit == "normal")
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzentgeschichteNormal, 1f, 0f);

                }
                else
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzentgeschichteSchwer, 1f, 0f);

                }
                break;

            case "Koerper":
                if (_schwierigkeit == "einfach")
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzentkoerperLeicht, 1f, 0f);

                }
                else if (_schwierigkeit == "normal")
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzentkoerperNormal, 1f, 0f);

                }
                else
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzentkoerperSchwer, 1f, 0f);

                }
                break;

            case "Laender":
                if (_schwierigkeit == "einfach")
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzentlaenderLeicht, 1f, 0f);

                }
                else if (_schwierigkeit == "normal")
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzentlaenderNormal, 1f, 0f);

                }
                else
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzentlaenderSchwer, 1f, 0f);

                }
                break;

            case "Marken":
                if (_schwierigkeit == "einfach")
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzentmarkenLeicht, 1f, 0f);

                }
                else if (_schwierigkeit == "normal")
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzentmarkenNormal, 1f, 0f);

                }
                else
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzentmarkenSchwer, 1f, 0f);

                }
                break;

            case "Mode":
                if (_schwierigkeit == "einfach")
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzentmodeLeicht, 1f, 0f);

                }
                else if (_schwierigkeit == "normal")
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzentmodeNormal, 1f, 0f);

                }
                else
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzentmodeSchwer, 1f, 0f);

                }
                break;

            case "Musiker":
                if (_schwierigkeit == "einfach")
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzentmusikerLeicht, 1f, 0f);

                }
                else if (_schwierigkeit == "normal")
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzentmusikerNormal, 1f, 0f);

                }
                else
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzentmusikerSchwer, 1f, 0f);

                }
                break;

            case "Nahrung":
                if (_schwierigkeit == "einfach")
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzentnahrungLeicht, 1f, 0f);

                }
                else if (_schwierigkeit == "normal")
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzentnahrungNormal, 1f, 0f);

                }
                else
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzentnahrungSchwer, 1f, 0f);

                }
                break;

            case "Namen":
                if (_schwierigkeit == "einfach")
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzentnamenLeicht, 1f, 0f);

                }
                else if (_schwierigkeit == "normal")
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzentnamenNormal, 1f, 0f);

                }
                else
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzentnamenSchwer, 1f, 0f);

                }
                break;

            // The Naturwissenschaften category reads fields named with the shorter naturw.
            case "Naturwissenschaften":
                if (_schwierigkeit == "einfach")
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzentnaturwLeicht, 1f, 0f);

                }
                else if (_schwierigkeit == "normal")
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzentnaturwNormal, 1f, 0f);

                }
                else
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzentnaturwSchwer, 1f, 0f);

                }
                break;

            case "Pflanzen":
                if (_schwierigkeit == "einfach")
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzentpflanzenLeicht, 1f, 0f);

                }
                else if (_schwierigkeit == "normal")
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzentpflanzenNormal, 1f, 0f);

                }
                else
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzentpflanzenSchwer, 1f, 0f);

                }
                break;

            case "Promis":
                if (_schwierigkeit == "einfach")
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzentpromisLeicht, 1f, 0f);

                }
                else if (_schwierigkeit == "normal")
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzentpromisNormal, 1f, 0f);

                }
                else
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzentpromisSchwer, 1f, 0f);

                }
                break;

            case "Religion":
                if (_schwierigkeit == "einfach")
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzentreligionLeicht, 1f, 0f);

                }
                else if (_schwierigkeit == "normal")
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzentreligionNormal, 1f, 0f);

                }
                else
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzentreligionSchwer, 1f, 0f);

                }
                break;

            case "Sport":
                if (_schwierigkeit == "einfach")
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzentsportLeicht, 1f, 0f);

                }
                else if (_schwierigkeit == "normal")
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzentsportNormal, 1f, 0f);

                }
                else
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzentsportSchwer, 1f, 0f);

                }
                break;

            // The Staedte fields are the ones used for the Cities title.
            case "Staedte":
                if (_schwierigkeit == "einfach")
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzentstaedteLeicht, 1f, 0f);

                }
                else if (_schwierigkeit == "normal")
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzentstaedteNormal, 1f, 0f);

                }
                else
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzentstaedteSchwer, 1f, 0f);

                }
                break;

            case "Suessigkeiten":
                if (_schwierigkeit == "einfach")
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzentsuessigkeitenLeicht, 1f, 0f);

                }
                else if (_schwierigkeit == "normal")
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzentsuessigkeitenNormal, 1f, 0f);

                }
                else
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzentsuessigkeitenSchwer, 1f, 0f);

                }
                break;

            case "Tiere":
                if (_schwierigkeit == "einfach")
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzenttiereLeicht, 1f, 0f);

                }
                else if (_schwierigkeit == "normal")
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzenttiereNormal, 1f, 0f);

                }
                else
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzenttiereSchwer, 1f, 0f);

                }
                break;

            // Any category not listed, including an empty string, shows the Tiere progress values.
            default:
                if (_schwierigkeit == "einfach")
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzenttiereLeicht, 1f, 0f);

                }
                else if (_schwierigkeit == "normal")
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzenttiereNormal, 1f, 0f);

                }
                else
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzenttiereSchwer, 1f, 0f);

                }
                break;
        }

        // The stored total is shown first, before the reward is added, so SterneTxtUpdater can
        // count up from it.
        int sterne = 0;
        // Without a saved Sterne key, counting starts from 0.
        if (PlayerPrefs.HasKey("Sterne"))
        {
            sterne = PlayerPrefs.GetInt("Sterne");
        }
        SterneText.text = sterne.ToString();

        // The reward is the full letter count, duplicates included: HAUS MAUS gives 4 + 4 = 8
        // stars, not the 5 distinct letters. The arrays now hold only '.', but their lengths are
        // unchanged.
        if (gesuchtesWortArr.Length == 2)
        {
            sterne += wort1CharArr.Length + wort2CharArr.Length;

            for (var i = 0; i < wort1CharArr.Length; i++)
            {
                // The letter's Animator is switched off before iTween moves it.
                KorrekteBuchstaben1[i].GetComponent<Animator>().enabled = false;
                // Letters punch upward one after another, with delays of 0.2 s, 0.4 s, 0.6 s and
                // so on, each punch lasting 1.5 s.
                iTween.PunchPosition(KorrekteBuchstaben1[i], iTween.Hash("y", 1f, "delay", i * 0.2f + 0.2f, "time", 1.5f));
            }

            for (var i = 0; i < wort2CharArr.Length; i++)
            {
                KorrekteBuchstaben2[i].GetComponent<Animator>().enabled = false;
                // Second-word letters start after the first word's. With a 4-letter first word,
                // its first letter waits 4 × 0.2 + 0.2 = 1.0 s, and they punch by 1.3 instead of
                // 1.
                iTween.PunchPosition(KorrekteBuchstaben2[i], iTween.Hash("y", 1.3f, "delay", (wort1CharArr.Length * 0.2f) + (i * 0.2f) + 0.2f, "time", 1.5f));
            }
        }
        else
        {
            // One word: KATZE adds 5 stars.
            sterne += wort1CharArr.Length;
            for (var i = 0; i < wort1CharArr.Length; i++)
            {
                KorrekteBuchstaben1[i].GetComponent<Animator>().enabled = false;
                iTween.PunchPosition(KorrekteBuchstaben1[i], iTween.Hash("y", 1f, "delay", i * 0.2f + 0.2f, "time", 1.5f));
            }
        }

        // The new total is saved immediately; the text only catches up through the coroutine.
        PlayerPrefs.SetInt("Sterne", sterne);
        PlayerPrefs.Save();
        // The coroutine is started by method name, so renaming SterneTxtUpdater means changing
        // this string too.
        StartCoroutine("SterneTxtUpdater");
    }

    /// <summary>
    /// Counts the displayed star total up by one every 0.2 s, once per letter of the word, punching
    /// the star icon and playing a sound at each step. It adds the same amount Gewonnen saved, so
    /// the text ends at the stored total: starting from 40 with KATZE, it shows 41 through 45 over
    /// 1.0 s.
    /// </summary>
    IEnumerator  SterneTxtUpdater()
    {
        var sterneCntr = 0;
        // The branch mirrors Gewonnen's reward: both word lengths in two-word mode, otherwise the
        // first word's length.
        if(gesuchtesWortArr.Length == 2)
        {
            while(sterneCntr < wort1CharArr.Length + wort2CharArr.Length)
            {
                // The wait comes before each increment, so the first star appears 0.2 s after the
                // coroutine starts.
                yield return new WaitForSeconds(0.2f);

                // Parses the shown text instead of keeping its own total, so SterneText must hold
                // an integer the whole time; int.Parse throws on anything else.
                SterneText.text = (int.Parse(SterneText.text) + 1).ToString();
                sterneCntr += 1;

                // A short 1.3× punch on both axes, lasting 0.18 s so it finishes before the next
                // 0.2 s step.
                iTween.PunchScale(SternGO, iTween.Hash("y", 1.3f,"x", 1.3f, "time", 0.18f));

				// Sound is checked on every step, so a preference change mid-count takes effect at
				// the next star.
				if (PlayerPrefs.GetInt ("SoundAnAus") == 1) {
					AudioSource.PlayClipAtPoint (SternAudio, transform.position);
				}
            }

        }else
        {
            // One-word count: KATZE takes five steps.
            while (sterneCntr < wort1CharArr.Length)
            {
                yield return new WaitForSeconds(0.2f);

                SterneText.text = (int.Parse(SterneText.text) + 1).ToString();
                sterneCntr += 1;

                iTween.PunchScale(SternGO, iTween.Hash("y", 1.3f, "x", 1.3f, "time", 0.18f));

				if (PlayerPrefs.GetInt ("SoundAnAus") == 1) {
					AudioSource.PlayClipAtPoint (SternAudio, transform.position);
				}
            }

        }
    }

    /// <summary>
    /// Ends a lost round. It clears the tiles, knocks the player over, writes the full word into
    /// the letter displays, and shows the same panel, title and progress bar as a win. No word
    /// index is saved and no stars are added; the star text shows the stored total.
    /// </summary>
    void Verloren()
    {

		// The loss sound is played only when sound is enabled.
		if (PlayerPrefs.GetInt ("SoundAnAus") == 1) {
			AudioSource.PlayClipAtPoint (VerlorenSnd, transform.position);
		}

        // Same child sweep as on a win: each active child that has an Animator gets destr.
        var transforms = BuchstabenUnten.GetComponentsInChildren<Transform>();
        foreach (var _transform in transforms)
        {
            if(_transform.GetComponent<Animator>())
            {
                _transform.GetComponent<Animator>().SetTrigger("destr");
            }
        }

        // The player body is made dynamic and its collider solid so the knock-back below moves it.
        MainCharRgb.isKinematic = false;
        MainCharRgb.GetComponent<BoxCollider2D>().isTrigger = false;
        // The impulse (-5, 1) pushes the player left, the mirror of the enemy's knock to the right
        // on a win.
        MainCharRgb.AddForce(new Vector2(-5f, 1f), ForceMode2D.Impulse);
        MainCharRgb.AddTorque(45f);

        // Plays the player's death animation.
        MainCharAni.SetTrigger("dead");

        // The word is rebuilt from gesuchtesWortArr because the fields hold '.' at guessed
        // positions. These locals shadow wort1CharArr and wort2CharArr and leave the fields
        // untouched.
        if (gesuchtesWortArr.Length == 2)
        {
            var wort1KeyValue = gesuchtesWortArr[0].ToUpper();
            var wort2KeyValue = gesuchtesWortArr[1].ToUpper();
            var wort1CharArr = wort1KeyValue.ToUpper().ToCharArray();
            var wort2CharArr = wort2KeyValue.ToUpper().ToCharArray();

            for (int i = 0; i < wort1CharArr.Length; i++)
            {
                // Every position is activated and written, including those already revealed by
                // correct taps.
                KorrekteBuchstaben1[i].SetActive(true);
                KorrekteBuchstaben1[i].GetComponentInChildren<Text>().text = wort1CharArr[i].ToString();
            }

            for (int i = 0; i < wort2CharArr.Length; i++)
            {
                KorrekteBuchstaben2[i].SetActive(true);
                KorrekteBuchstaben2[i].GetComponentInChildren<Text>().text = wort2CharArr[i].ToString();
            }
        }
        else
        {

            // One-word case: only the first word's displays are filled.
            var wort1KeyValue = gesuchtesWortArr[0].ToUpper();
            var wort1CharArr = wort1KeyValue.ToUpper().ToCharArray();
            for (int i = 0; i < wort1CharArr.Length; i++)
            {
                KorrekteBuchstaben1[i].SetActive(true);
                KorrekteBuchstaben1[i].GetComponentInChildren<Text>().text = wort1CharArr[i].ToString();
            }
        }

        // The result panel is reused for the loss, filled with the same title and progress as a
        // win.
        wonGO.SetActive(true);
        // Same title table as in Gewonnen; a category title added there needs adding here as well.
        var katTitel = string.Empty;
        if (aktiveKat == "Comics")
        {
            katTitel = "Comics";
        }
        else if (aktiveKat == "Computer")
        {
            katTitel = "Computer";
        }
        else if (aktiveKat == "Film")
        {
            katTitel = "Movies";
        }
        else if (aktiveKat == "Geschichte")
        {
            katTitel = "History";
        }
        else if (aktiveKat == "Koerper")
        {
            katTitel = "Body";
        }
        else if (aktiveKat == "Laender")
        {
            katTitel = "Countries";
        }
        else if (aktiveKat == "Marken")
        {
            katTitel = "Brands";
        }
        else if (aktiveKat == "Nahrung")
        {
            katTitel = "Food";
        }
        else if (aktiveKat == "Naturwissenschaften")
        {
            katTitel = "Science";
        }
        else if (aktiveKat == "Pflanzen")
        {
            katTitel = "Plants";
        }
        else if (aktiveKat == "Promis")
        {
            katTitel = "Celebrities";
        }
        else if (aktiveKat == "Religion")
        {
            katTitel = "Religion";
        }
        else if (aktiveKat == "Sport")
        {
            katTitel = "Sports";
        }
        else if (aktiveKat == "Staedte")
        {
            katTitel = "Cities";
        }
        else if (aktiveKat == "Tiere")
        {
            katTitel = "Animals";
        }
        wonGO.GetComponentInChildren<Text>().text = katTitel;


        // Progress is read without a word having been recorded this round, so the bar shows the
        // state before the loss.
        switch (aktiveKat)
        {
            case "Berufe":
                if (_schwierigkeit == "einfach")
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzentberufeLeicht, 1f, 0f);

                }
                else if (_schwierigkeit == "normal")
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzentberufeNormal, 1f, 0f);

                }
                else
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzentberufeSchwer, 1f, 0f);

                }
                break;

            case "Comics":
                if (_schwierigkeit == "einfach")
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzentcomicsLeicht, 1f, 0f);

                }
                else if (_schwierigkeit == "normal")
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzentcomicsNormal, 1f, 0f);

                }
                else
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzentcomicsSchwer, 1f, 0f);

                }
                break;

            case "Computer":
                if (_schwierigkeit == "einfach")
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzentcomputerLeicht, 1f, 0f);

                }
                else if (_schwierigkeit == "normal")
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzentcomputerNormal, 1f, 0f);

                }
                else
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzentcomputerSchwer, 1f, 0f);

                }
                break;

            case "DStaedte":
                if (_schwierigkeit == "einfach")
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzentdstaedteLeicht, 1f, 0f);

                }
                else if (_schwierigkeit == "normal")
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzentdstaedteNormal, 1f, 0f);

                }
                else
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzentdstaedteSchwer, 1f, 0f);

                }
                break;

            case "Film":
                if (_schwierigkeit == "einfach")
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzentfilmLeicht, 1f, 0f);

                }
                else if (_schwierigkeit == "normal")
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzentfilmNormal, 1f, 0f);

                }
                else
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzentfilmSchwer, 1f, 0f);

                }
                break;

            case "Fussball":
                if (_schwierigkeit == "einfach")
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzentfussballLeicht, 1f, 0f);

                }
                else if (_schwierigkeit == "normal")
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzentfussballNormal, 1f, 0f);

                }
                else
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzentfussballSchwer, 1f, 0f);

                }
                break;

            case "Geschichte":
                if (_schwierigkeit == "einfach")
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzentgeschichteLeicht, 1f, 0f);

                }
                else if (_schwierigkeit == "normal")
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzentgeschichteNormal, 1f, 0f);

                }
                else
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzentgeschichteSchwer, 1f, 0f);

                }
                break;

            case "Koerper":
                if (_schwierigkeit == "einfach")
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzentkoerperLeicht, 1f, 0f);

                }
                else if (_schwierigkeit == "normal")
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzentkoerperNormal, 1f, 0f);

                }
                else
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzentkoerperSchwer, 1f, 0f);

                }
                break;

            case "Laender":
                if (_schwierigkeit == "einfach")
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzentlaenderLeicht, 1f, 0f);

                }
                else if (_schwierigkeit == "normal")
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzentlaenderNormal, 1f, 0f);

                }
                else
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzentlaenderSchwer, 1f, 0f);

                }
                break;

            case "Marken":
                if (_schwierigkeit == "einfach")
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzentmarkenLeicht, 1f, 0f);

                }
                else if (_schwierigkeit == "normal")
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzentmarkenNormal, 1f, 0f);

                }
                else
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzentmarkenSchwer, 1f, 0f);

                }
                break;

            case "Mode":
                if (_schwierigkeit == "einfach")
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzentmodeLeicht, 1f, 0f);

                }
                else if (_schwierigkeit == "normal")
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzentmodeNormal, 1f, 0f);

                }
                else
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzentmodeSchwer, 1f, 0f);

                }
                break;

            case "Musiker":
                if (_schwierigkeit == "einfach")
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzentmusikerLeicht, 1f, 0f);

                }
                else if (_schwierigkeit == "normal")
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzentmusikerNormal, 1f, 0f);

                }
                else
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzentmusikerSchwer, 1f, 0f);

                }
                break;

            case "Nahrung":
                if (_schwierigkeit == "einfach")
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzentnahrungLeicht, 1f, 0f);

                }
                else if (_schwierigkeit == "normal")
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzentnahrungNormal, 1f, 0f);

                }
                else
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzentnahrungSchwer, 1f, 0f);

                }
                break;

            case "Namen":
                if (_schwierigkeit == "einfach")
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzentnamenLeicht, 1f, 0f);

                }
                else if (_schwierigkeit == "normal")
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzentnamenNormal, 1f, 0f);

                }
                else
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzentnamenSchwer, 1f, 0f);

                }
                break;

            case "Naturwissenschaften":
                if (_schwierigkeit == "einfach")
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzentnaturwLeicht, 1f, 0f);

                }
                else if (_schwierigkeit == "normal")
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzentnaturwNormal, 1f, 0f);

                }
                else
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzentnaturwSchwer, 1f, 0f);

                }
                break;

            case "Pflanzen":
                if (_schwierigkeit == "einfach")
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzentpflanzenLeicht, 1f, 0f);

                }
                else if (_schwierigkeit == "normal")
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzentpflanzenNormal, 1f, 0f);

                }
                else
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzentpflanzenSchwer, 1f, 0f);

                }
                break;

            case "Promis":
                if (_schwierigkeit == "einfach")
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzentpromisLeicht, 1f, 0f);

                }
                else if (_schwierigkeit == "normal")
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzentpromisNormal, 1f, 0f);

                }
                else
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzentpromisSchwer, 1f, 0f);

                }
                break;

            case "Religion":
                if (_schwierigkeit == "einfach")
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzentreligionLeicht, 1f, 0f);

                }
                else if (_schwierigkeit == "normal")
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzentreligionNormal, 1f, 0f);

                }
                else
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzentreligionSchwer, 1f, 0f);

                }
                break;

            case "Sport":
                if (_schwierigkeit == "einfach")
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzentsportLeicht, 1f, 0f);

                }
                else if (_schwierigkeit == "normal")
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzentsportNormal, 1f, 0f);

                }
                else
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzentsportSchwer, 1f, 0f);

                }
                break;

            case "Staedte":
                if (_schwierigkeit == "einfach")
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzentstaedteLeicht, 1f, 0f);

                }
                else if (_schwierigkeit == "normal")
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzentstaedteNormal, 1f, 0f);

                }
                else
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzentstaedteSchwer, 1f, 0f);

                }
                break;

            case "Suessigkeiten":
                if (_schwierigkeit == "einfach")
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzentsuessigkeitenLeicht, 1f, 0f);

                }
                else if (_schwierigkeit == "normal")
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzentsuessigkeitenNormal, 1f, 0f);

                }
                else
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzentsuessigkeitenSchwer, 1f, 0f);

                }
                break;

            case "Tiere":
                if (_schwierigkeit == "einfach")
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzenttiereLeicht, 1f, 0f);

                }
                else if (_schwierigkeit == "normal")
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzenttiereNormal, 1f, 0f);

                }
                else
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzenttiereSchwer, 1f, 0f);

                }
                break;

            // As on a win, unlisted categories show the Tiere values.
            default:
                if (_schwierigkeit == "einfach")
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzenttiereLeicht, 1f, 0f);

                }
                else if (_schwierigkeit == "normal")
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzenttiereNormal, 1f, 0f);

                }
                else
                {
                    katFortschrittBalken.localScale = new Vector3(woerterMngr.geschafftProzenttiereSchwer, 1f, 0f);

                }
                break;
        }

        // The stored total is read only to display it; nothing is added on a loss.
        int sterne = 0;
        if (PlayerPrefs.HasKey("Sterne"))
        {
            sterne = PlayerPrefs.GetInt("Sterne");
        }
        SterneText.text = sterne.ToString();
    }

    /// <summary>
    /// Appends the drawn word's index to a comma-separated PlayerPrefs string named geschaffteWorte
    /// + category + Leicht, Normal or Schwer. The first win creates the key with just the index,
    /// and later wins append ',' + index: 7, then 7,12. Only an exact einfach, normal or schwer
    /// combined with one of the listed categories writes anything; other values save nothing.
    /// </summary>
    void setWortGespielt()
    {
        // The index is read once from woerterMngr, before Gewonnen calls SetUebrigeWorteKat.
        var wortIndex = woerterMngr.getWortIndex();
        // The category checks are separate ifs rather than else-ifs; since the names differ, at
        // most one block runs.
        if (aktiveKat == "Berufe")
        {
            if (_schwierigkeit == "einfach")
            {
                // HasKey separates the first entry from later ones, so the stored string never
                // starts with a comma.
                if (PlayerPrefs.HasKey("geschaffteWorteBerufeLeicht"))
                {
                    var geschaffteWorte = PlayerPrefs.GetString("geschaffteWorteBerufeLeicht");
                    // Nothing checks whether the index is already present, so winning the same
                    // index twice stores it twice.
                    geschaffteWorte = geschaffteWorte + "," + wortIndex.ToString();
                    PlayerPrefs.SetString("geschaffteWorteBerufeLeicht", geschaffteWorte);
                    // Each write is followed by Save, so the list reaches disk immediately after
                    // every win.
                    PlayerPrefs.Save();
                }
                else
                {
                    PlayerPrefs.SetString("geschaffteWorteBerufeLeicht", wortIndex.ToString());
                    PlayerPrefs.Save();
                }
            }
            else if (_schwierigkeit == "normal")
            {
                if (PlayerPrefs.HasKey("geschaffteWorteBerufeNormal"))
                {
                    var geschaffteWorte = PlayerPrefs.GetString("geschaffteWorteBerufeNormal");
                    geschaffteWorte = geschaffteWorte + "," + wortIndex.ToString();
                    PlayerPrefs.SetString("geschaffteWorteBerufeNormal", geschaffteWorte);
                    PlayerPrefs.Save();
                }
                else
                {
                    PlayerPrefs.SetString("geschaffteWorteBerufeNormal", wortIndex.ToString());
                    PlayerPrefs.Save();
                }
            }
            else if (_schwierigkeit == "schwer")
            {
                // Unlike the progress switch in Gewonnen, which falls back to Schwer, this block
                // requires the exact string schwer.
                if (PlayerPrefs.HasKey("geschaffteWorteBerufeSchwer"))
                {
                    var geschaffteWorte = PlayerPrefs.GetString("geschaffteWorteBerufeSchwer");
                    geschaffteWorte = geschaffteWorte + "," + wortIndex.ToString();
                    PlayerPrefs.SetString("geschaffteWorteBerufeSchwer", geschaffteWorte);
                    PlayerPrefs.Save();
                }
                else
                {
                    PlayerPrefs.SetString("geschaffteWorteBerufeSchwer", wortIndex.ToString());
                    PlayerPrefs.Save();
                }
            }
        }
        if (aktiveKat == "Comics")
        {
            if (_schwierigkeit == "einfach")
            {
                if (PlayerPrefs.HasKey("geschaffteWorteComicsLeicht"))
                {
                    var geschaffteWorte = PlayerPrefs.GetString("geschaffteWorteComicsLeicht");
                    geschaffteWorte = geschaffteWorte + "," + wortIndex.ToString();
                    PlayerPrefs.SetString("geschaffteWorteComicsLeicht", geschaffteWorte);
                    PlayerPrefs.Save();
                }
                else
                {
                    PlayerPrefs.SetString("geschaffteWorteComicsLeicht", wortIndex.ToString());
                    PlayerPrefs.Save();
                }
            }
            else if (_schwierigkeit == "normal")
            {
                if (PlayerPrefs.HasKey("geschaffteWorteComicsNormal"))
                {
                    var geschaffteWorte = PlayerPrefs.GetString("geschaffteWorteComicsNormal");
                    geschaffteWorte = geschaffteWorte + "," + wortIndex.ToString();
                    PlayerPrefs.SetString("geschaffteWorteComicsNormal", geschaffteWorte);
                    PlayerPrefs.Save();
                }
                else
                {
                    PlayerPrefs.SetString("geschaffteWorteComicsNormal", wortIndex.ToString());
                    PlayerPrefs.Save();
                }
            }
            else if (_schwierigkeit == "schwer")
            {
                if (PlayerPrefs.HasKey("geschaffteWorteComicsSchwer"))
                {
                    var geschaffteWorte = PlayerPrefs.GetString("geschaffteWorteComicsSchwer");
                    geschaffteWorte = geschaffteWorte + "," + wortIndex.ToString();
                    PlayerPrefs.SetString("geschaffteWorteComicsSchwer", geschaffteWorte);
                    PlayerPrefs.Save();
                }
                else
                {
                    PlayerPrefs.SetString("geschaffteWorteComicsSchwer", wortIndex.ToString());
                    PlayerPrefs.Save();
                }
            }
        }
        if (aktiveKat == "Computer")
        {
            if (_schwierigkeit == "einfach")
            {
                if (PlayerPrefs.HasKey("geschaffteWorteComputerLeicht"))
                {
                    var geschaffteWorte = PlayerPrefs.GetString("geschaffteWorteComputerLeicht");
                    geschaffteWorte = geschaffteWorte + "," + wortIndex.ToString();
                    PlayerPrefs.SetString("geschaffteWorteComputerLeicht", geschaffteWorte);
                    PlayerPrefs.Save();
                }
                else
                {
                    PlayerPrefs.SetString("geschaffteWorteComputerLeicht", wortIndex.ToString());
                    PlayerPrefs.Save();
                }
            }
            else if (_schwierigkeit == "normal")
            {
                if (PlayerPrefs.HasKey("geschaffteWorteComputerNormal"))
                {
                    var geschaffteWorte = PlayerPrefs.GetString("geschaffteWorteComputerNormal");
                    geschaffteWorte = geschaffteWorte + "," + wortIndex.ToString();
                    PlayerPrefs.SetString("geschaffteWorteComputerNormal", geschaffteWorte);
                    PlayerPrefs.Save();
                }
                else
                {
                    PlayerPrefs.SetString("geschaffteWorteComputerNormal", wortIndex.ToString());
                    PlayerPrefs.Save();
                }
            }
            else if (_schwierigkeit == "schwer")
            {
                if (PlayerPrefs.HasKey("geschaffteWorteComputerSchwer"))
                {
                    var geschaffteWorte = PlayerPrefs.GetString("geschaffteWorteComputerSchwer");
                    geschaffteWorte = geschaffteWorte + "," + wortIndex.ToString();
                    PlayerPrefs.SetString("geschaffteWorteComputerSchwer", geschaffteWorte);
                    PlayerPrefs.Save();
                }
                else
                {
                    PlayerPrefs.SetString("geschaffteWorteComputerSchwer", wortIndex.ToString());
                    PlayerPrefs.Save();
                }
            }
        }
        // DStaedte writes to its own keys, separate from the Staedte block further down.
        if (aktiveKat == "DStaedte")
        {
            if (_schwierigkeit == "einfach")
            {
                if (PlayerPrefs.HasKey("geschaffteWorteDStaedteLeicht"))
                {
                    var geschaffteWorte = PlayerPrefs.GetString("geschaffteWorteDStaedteLeicht");
                    geschaffteWorte = geschaffteWorte + "," + wortIndex.ToString();
                    PlayerPrefs.SetString("geschaffteWorteDStaedteLeicht", geschaffteWorte);
                    PlayerPrefs.Save();
                }
                else
                {
                    PlayerPrefs.SetString("geschaffteWorteDStaedteLeicht", wortIndex.ToString());
                    PlayerPrefs.Save();
                }
            }
            else if (_schwierigkeit == "normal")
            {
                if (PlayerPrefs.HasKey("geschaffteWorteDStaedteNormal"))
                {
                    var geschaffteWorte = PlayerPrefs.GetString("geschaffteWorteDStaedteNormal");
                    geschaffteWorte = geschaffteWorte + "," + wortIndex.ToString();
                    PlayerPrefs.SetString("geschaffteWorteDStaedteNormal", geschaffteWorte);
                    PlayerPrefs.Save();
                }
                else
                {
                    PlayerPrefs.SetString("geschaffteWorteDStaedteNormal", wortIndex.ToString());
                    PlayerPrefs.Save();
                }
            }
            else if (_schwierigkeit == "schwer")
            {
                if (PlayerPrefs.HasKey("geschaffteWorteDStaedteSchwer"))
                {
                    var geschaffteWorte = PlayerPrefs.GetString("geschaffteWorteDStaedteSchwer");
                    geschaffteWorte = geschaffteWorte + "," + wortIndex.ToString();
                    PlayerPrefs.SetString("geschaffteWorteDStaedteSchwer", geschaffteWorte);
                    PlayerPrefs.Save();
                }
                else
                {
                    PlayerPrefs.SetString("geschaffteWorteDStaedteSchwer", wortIndex.ToString());
                    PlayerPrefs.Save();
                }
            }
        }
        if (aktiveKat == "Film")
        {
            if (_schwierigkeit == "einfach")
            {
                if (PlayerPrefs.HasKey("geschaffteWorteFilmLeicht"))
                {
                    var geschaffteWorte = PlayerPrefs.GetString("geschaffteWorteFilmLeicht");
                    geschaffteWorte = geschaffteWorte + "," + wortIndex.ToString();
                    PlayerPrefs.SetString("geschaffteWorteFilmLeicht", geschaffteWorte);
                    PlayerPrefs.Save();
                }
                else
                {
                    PlayerPrefs.SetString("geschaffteWorteFilmLeicht", wortIndex.ToString());
                    PlayerPrefs.Save();
                }
            }
            else if (_schwierigkeit == "normal")
            {
                if (PlayerPrefs.HasKey("geschaffteWorteFilmNormal"))
                {
                    var geschaffteWorte = PlayerPrefs.GetString("geschaffteWorteFilmNormal");
                    geschaffteWorte = geschaffteWorte + "," + wortIndex.ToString();
                    PlayerPrefs.SetString("geschaffteWorteFilmNormal", geschaffteWorte);
                    PlayerPrefs.Save();
                }
                else
                {
                    PlayerPrefs.SetString("geschaffteWorteFilmNormal", wortIndex.ToString());
                    PlayerPrefs.Save();
                }
            }
            else if (_schwierigkeit == "schwer")
            {
                if (PlayerPrefs.HasKey("geschaffteWorteFilmSchwer"))
                {
                    var geschaffteWorte = PlayerPrefs.GetString("geschaffteWorteFilmSchwer");
                    geschaffteWorte = geschaffteWorte + "," + wortIndex.ToString();
                    PlayerPrefs.SetString("geschaffteWorteFilmSchwer", geschaffteWorte);
                    PlayerPrefs.Save();
                }
                else
                {
                    PlayerPrefs.SetString("geschaffteWorteFilmSchwer", wortIndex.ToString());
                    PlayerPrefs.Save();
                }
            }
        }
        // Fussball has no title on the result panel but does record its progress here.
        if (aktiveKat == "Fussball")
        {
            if (_schwierigkeit == "einfach")
            {
                if (PlayerPrefs.HasKey("geschaffteWorteFussballLeicht"))
                {
                    var geschaffteWorte = PlayerPrefs.GetString("geschaffteWorteFussballLeicht");
                    geschaffteWorte = geschaffteWorte + "," + wortIndex.ToString();
                    PlayerPrefs.SetString("geschaffteWorteFussballLeicht", geschaffteWorte);
                    PlayerPrefs.Save();
                }
                else
                {
                    PlayerPrefs.SetString("geschaffteWorteFussballLeicht", wortIndex.ToString());
                    PlayerPrefs.Save();
                }
            }
            else if (_schwierigkeit == "normal")
            {
                if (PlayerPrefs.HasKey("geschaffteWorteFussballNormal"))
                {
                    var geschaffteWorte = PlayerPrefs.GetString("geschaffteWorteFussballNormal");
                    geschaffteWorte = geschaffteWorte + "," + wortIndex.ToString();
                    PlayerPrefs.SetString("geschaffteWorteFussballNormal", geschaffteWorte);
                    PlayerPrefs.Save();
                }
                else
                {
                    PlayerPrefs.SetString("geschaffteWorteFussballNormal", wortIndex.ToString());
                    PlayerPrefs.Save();
                }
            }
            else if (_schwierigkeit == "schwer")
            {
                if (PlayerPrefs.HasKey("geschaffteWorteFussballSchwer"))
                {
                    var geschaffteWorte = PlayerPrefs.GetString("geschaffteWorteFussballSchwer");
                    geschaffteWorte = geschaffteWorte + "," + wortIndex.ToString();
                    PlayerPrefs.SetString("geschaffteWorteFussballSchwer", geschaffteWorte);
                    PlayerPrefs.Save();
                }
                else
                {
                    PlayerPrefs.SetString("geschaffteWorteFussballSchwer", wortIndex.ToString());
                    PlayerPrefs.Save();
                }
            }
        }
        if (aktiveKat == "Geschichte")
        {
            if (_schwierigkeit == "einfach")
            {
                if (PlayerPrefs.HasKey("geschaffteWorteGeschichteLeicht"))
                {
                    var geschaffteWorte = PlayerPrefs.GetString("geschaffteWorteGeschichteLeicht");
                    geschaffteWorte = geschaffteWorte + "," + wortIndex.ToString();
                    PlayerPrefs.SetString("geschaffteWorteGeschichteLeicht", geschaffteWorte);
                    PlayerPrefs.Save();
                }
                else
                {
                    PlayerPrefs.SetString("geschaffteWorteGeschichteLeicht", wortIndex.ToString());
                    PlayerPrefs.Save();
                }
            }
            else if (_schwierigkeit == "normal")
            {
                if (PlayerPrefs.HasKey("geschaffteWorteGeschichteNormal"))
                {
                    var geschaffteWorte = PlayerPrefs.GetString("geschaffteWorteGeschichteNormal");
                    geschaffteWorte = geschaffteWorte + "," + wortIndex.ToString();
                    PlayerPrefs.SetString("geschaffteWorteGeschichteNormal", geschaffteWorte);
                    PlayerPrefs.Save();
                }
                else
                {
                    PlayerPrefs.SetString("geschaffteWorteGeschichteNormal", wortIndex.ToString());
                    PlayerPrefs.Save();
                }
            }
            else if (_schwierigkeit == "schwer")
            {
                if (PlayerPrefs.HasKey("geschaffteWorteGeschichteSchwer"))
                {
                    var geschaffteWorte = PlayerPrefs.GetString("geschaffteWorteGeschichteSchwer");
                    geschaffteWorte = geschaffteWorte + "," + wortIndex.ToString();
                    PlayerPrefs.SetString("geschaffteWorteGeschichteSchwer", geschaffteWorte);
                    PlayerPrefs.Save();
                }
                else
                {
                    PlayerPrefs.SetString("geschaffteWorteGeschichteSchwer", wortIndex.ToString());
                    PlayerPrefs.Save();
                }
            }
        }
        if (aktiveKat == "Koerper")
        {
            if (_schwierigkeit == "einfach")
            {
                if (PlayerPrefs.HasKey("geschaffteWorteKoerperLeicht"))
                {
                    var geschaffteWorte = PlayerPrefs.GetString("geschaffteWorteKoerperLeicht");
                    geschaffteWorte = geschaffteWorte + "," + wortIndex.ToString();
                    PlayerPrefs.SetString("geschaffteWorteKoerperLeicht", geschaffteWorte);
                    PlayerPrefs.Save();
                }
                else
                {
                    PlayerPrefs.SetString("geschaffteWorteKoerperLeicht", wortIndex.ToString());
                    PlayerPrefs.Save();
                }
            }
            else if (_schwierigkeit == "normal")
            {
                if (PlayerPrefs.HasKey("geschaffteWorteKoerperNormal"))
                {
                    var geschaffteWorte = PlayerPrefs.GetString("geschaffteWorteKoerperNormal");
                    geschaffteWorte = geschaffteWorte + "," + wortIndex.ToString();
                    PlayerPrefs.SetString("geschaffteWorteKoerperNormal", geschaffteWorte);
                    PlayerPrefs.Save();
                }
                else
                {
                    PlayerPrefs.SetString("geschaffteWorteKoerperNormal", wortIndex.ToString());
                    PlayerPrefs.Save();
                }
            }
            else if (_schwierigkeit == "schwer")
            {
                if (PlayerPrefs.HasKey("geschaffteWorteKoerperSchwer"))
                {
                    var geschaffteWorte = PlayerPrefs.GetString("geschaffteWorteKoerperSchwer");
                    geschaffteWorte = geschaffteWorte + "," + wortIndex.ToString();
                    PlayerPrefs.SetString("geschaffteWorteKoerperSchwer", geschaffteWorte);
                    PlayerPrefs.Save();
                }
                else
                {
                    PlayerPrefs.SetString("geschaffteWorteKoerperSchwer", wortIndex.ToString());
                    PlayerPrefs.Save();
                }
            }
        }
        if (aktiveKat == "Laender")
        {
            if (_schwierigkeit == "einfach")
            {
                if (PlayerPrefs.HasKey("geschaffteWorteLaenderLeicht"))
                {
                    var geschaffteWorte = PlayerPrefs.GetString("geschaffteWorteLaenderLeicht");
                    geschaffteWorte = geschaffteWorte + "," + wortIndex.ToString();
                    PlayerPrefs.SetString("geschaffteWorteLaenderLeicht", geschaffteWorte);
                    PlayerPrefs.Save();
                }
                else
                {
                    PlayerPrefs.SetString("geschaffteWorteLaenderLeicht", wortIndex.ToString());
                    PlayerPrefs.Save();
                }
            }
            else if (_schwierigkeit == "normal")
            {
                if (PlayerPrefs.HasKey("geschaffteWorteLaenderNormal"))
                {
                    var geschaffteWorte = PlayerPrefs.GetString("geschaffteWorteLaenderNormal");
                    geschaffteWorte = geschaffteWorte + "," + wortIndex.ToString();
                    PlayerPrefs.SetString("geschaffteWorteLaenderNormal", geschaffteWorte);
                    PlayerPrefs.Save();
                }
                else
                {
                    PlayerPrefs.SetString("geschaffteWorteLaenderNormal", wortIndex.ToString());
                    PlayerPrefs.Save();
                }
            }
            else if (_schwierigkeit == "schwer")
            {
                if (PlayerPrefs.HasKey("geschaffteWorteLaenderSchwer"))
                {
                    var geschaffteWorte = PlayerPrefs.GetString("geschaffteWorteLaenderSchwer");
                    geschaffteWorte = geschaffteWorte + "," + wortIndex.ToString();
                    PlayerPrefs.SetString("geschaffteWorteLaenderSchwer", geschaffteWorte);
                    PlayerPrefs.Save();
                }
                else
                {
                    PlayerPrefs.SetString("geschaffteWorteLaenderSchwer", wortIndex.ToString());
                    PlayerPrefs.Save();
                }
            }
        }
        if (aktiveKat == "Marken")
        {
            if (_schwierigkeit == "einfach")
            {
                if (PlayerPrefs.HasKey("geschaffteWorteMarkenLeicht"))
                {
                    var geschaffteWorte = PlayerPrefs.GetString("geschaffteWorteMarkenLeicht");
                    geschaffteWorte = geschaffteWorte + "," + wortIndex.ToString();
                    PlayerPrefs.SetString("geschaffteWorteMarkenLeicht", geschaffteWorte);
                    PlayerPrefs.Save();
                }
                else
                {
                    PlayerPrefs.SetString("geschaffteWorteMarkenLeicht", wortIndex.ToString());
                    PlayerPrefs.Save();
                }
            }
            else if (_schwierigkeit == "normal")
            {
                if (PlayerPrefs.HasKey("geschaffteWorteMarkenNormal"))
                {
                    var geschaffteWorte = PlayerPrefs.GetString("geschaffteWorteMarkenNormal");
                    geschaffteWorte = geschaffteWorte + "," + wortIndex.ToString();
                    PlayerPrefs.SetString("geschaffteWorteMarkenNormal", geschaffteWorte);
                    PlayerPrefs.Save();
                }
                else
                {
                    PlayerPrefs.SetString("geschaffteWorteMarkenNormal", wortIndex.ToString());
                    PlayerPrefs.Save();
                }
            }
            else if (_schwierigkeit == "schwer")
            {
                if (PlayerPrefs.HasKey("geschaffteWorteMarkenSchwer"))
                {
                    var geschaffteWorte = PlayerPrefs.GetString("geschaffteWorteMarkenSchwer");
                    geschaffteWorte = geschaffteWorte + "," + wortIndex.ToString();
                    PlayerPrefs.SetString("geschaffteWorteMarkenSchwer", geschaffteWorte);
                    PlayerPrefs.Save();
                }
                else
                {
                    PlayerPrefs.SetString("geschaffteWorteMarkenSchwer", wortIndex.ToString());
                    PlayerPrefs.Save();
                }
            }
        }
        if (aktiveKat == "Mode")
        {
            if (_schwierigkeit == "einfach")
            {
                if (PlayerPrefs.HasKey("geschaffteWorteModeLeicht"))
                {
                    var geschaffteWorte = PlayerPrefs.GetString("geschaffteWorteModeLeicht");
                    geschaffteWorte = geschaffteWorte + "," + wortIndex.ToString();
                    PlayerPrefs.SetString("geschaffteWorteModeLeicht", geschaffteWorte);
                    PlayerPrefs.Save();
                }
                else
                {
                    PlayerPrefs.SetString("geschaffteWorteModeLeicht", wortIndex.ToString());
                    PlayerPrefs.Save();
                }
            }
            else if (_schwierigkeit == "normal")
            {
                if (PlayerPrefs.HasKey("geschaffteWorteModeNormal"))
                {
                    var geschaffteWorte = PlayerPrefs.GetString("geschaffteWorteModeNormal");
                    geschaffteWorte = geschaffteWorte + "," + wortIndex.ToString();
                    PlayerPrefs.SetString("geschaffteWorteModeNormal", geschaffteWorte);
                    PlayerPrefs.Save();
                }
                else
                {
                    PlayerPrefs.SetString("geschaffteWorteModeNormal", wortIndex.ToString());
                    PlayerPrefs.Save();
                }
            }
            else if (_schwierigkeit == "schwer")
            {
                if (PlayerPrefs.HasKey("geschaffteWorteModeSchwer"))
                {
                    var geschaffteWorte = PlayerPrefs.GetString("geschaffteWorteModeSchwer");
                    geschaffteWorte = geschaffteWorte + "," + wortIndex.ToString();
                    PlayerPrefs.SetString("geschaffteWorteModeSchwer", geschaffteWorte);
                    PlayerPrefs.Save();
                }
                else
                {
                    PlayerPrefs.SetString("geschaffteWorteModeSchwer", wortIndex.ToString());
                    PlayerPrefs.Save();
                }
            }
        }
        if (aktiveKat == "Musiker")
        {
            if (_schwierigkeit == "einfach")
            {
                if (PlayerPrefs.HasKey("geschaffteWorteMusikerLeicht"))
                {
                    var geschaffteWorte = PlayerPrefs.GetString("geschaffteWorteMusikerLeicht");
                    geschaffteWorte = geschaffteWorte + "," + wortIndex.ToString();
                    PlayerPrefs.SetString("geschaffteWorteMusikerLeicht", geschaffteWorte);
                    PlayerPrefs.Save();
                }
                else
                {
                    PlayerPrefs.SetString("geschaffteWorteMusikerLeicht", wortIndex.ToString());
                    PlayerPrefs.Save();
                }
            }
            else if (_schwierigkeit == "normal")
            {
                if (PlayerPrefs.HasKey("geschaffteWorteMusikerNormal"))
                {
                    var geschaffteWorte = PlayerPrefs.GetString("geschaffteWorteMusikerNormal");
                    geschaffteWorte = geschaffteWorte + "," + wortIndex.ToString();
                    PlayerPrefs.SetString("geschaffteWorteMusikerNormal", geschaffteWorte);
                    PlayerPrefs.Save();
                }
                else
                {
                    PlayerPrefs.SetString("geschaffteWorteMusikerNormal", wortIndex.ToString());
                    PlayerPrefs.Save();
                }
            }
            else if (_schwierigkeit == "schwer")
            {
                if (PlayerPrefs.HasKey("geschaffteWorteMusikerSchwer"))
                {
                    var geschaffteWorte = PlayerPrefs.GetString("geschaffteWorteMusikerSchwer");
                    geschaffteWorte = geschaffteWorte + "," + wortIndex.ToString();
                    PlayerPrefs.SetString("geschaffteWorteMusikerSchwer", geschaffteWorte);
                    PlayerPrefs.Save();
                }
                else
                {
                    PlayerPrefs.SetString("geschaffteWorteMusikerSchwer", wortIndex.ToString());
                    PlayerPrefs.Save();
                }
            }
        }
        if (aktiveKat == "Nahrung")
        {
            if (_schwierigkeit == "einfach")
            {
                if (PlayerPrefs.HasKey("geschaffteWorteNahrungLeicht"))
                {
                    var geschaffteWorte = PlayerPrefs.GetString("geschaffteWorteNahrungLeicht");
                    geschaffteWorte = geschaffteWorte + "," + wortIndex.ToString();
                    PlayerPrefs.SetString("geschaffteWorteNahrungLeicht", geschaffteWorte);
                    PlayerPrefs.Save();
                }
                else
                {
                    PlayerPrefs.SetString("geschaffteWorteNahrungLeicht", wortIndex.ToString());
                    PlayerPrefs.Save();
                }
            }
            else if (_schwierigkeit == "normal")
            {
                if (PlayerPrefs.HasKey("geschaffteWorteNahrungNormal"))
                {
                    var geschaffteWorte = PlayerPrefs.GetString("geschaffteWorteNahrungNormal");
                    geschaffteWorte = geschaffteWorte + "," + wortIndex.ToString();
                    PlayerPrefs.SetString("geschaffteWorteNahrungNormal", geschaffteWorte);
                    PlayerPrefs.Save();
                }
                else
                {
                    PlayerPrefs.SetString("geschaffteWorteNahrungNormal", wortIndex.ToString());
                    PlayerPrefs.Save();
                }
            }
            else if (_schwierigkeit == "schwer")
            {
                if (PlayerPrefs.HasKey("geschaffteWorteNahrungSchwer"))
                {
                    var geschaffteWorte = PlayerPrefs.GetString("geschaffteWorteNahrungSchwer");
                    geschaffteWorte = geschaffteWorte + "," + wortIndex.ToString();
                    PlayerPrefs.SetString("geschaffteWorteNahrungSchwer", geschaffteWorte);
                    PlayerPrefs.Save();
                }
                else
                {
                    PlayerPrefs.SetString("geschaffteWorteNahrungSchwer", wortIndex.ToString());
                    PlayerPrefs.Save();
                }
            }
        }
        if (aktiveKat == "Namen")
        {
            if (_schwierigkeit == "einfach")
            {
                if (PlayerPrefs.HasKey("geschaffteWorteNamenLeicht"))
                {
                    var geschaffteWorte = PlayerPrefs.GetString("geschaffteWorteNamenLeicht");
                    geschaffteWorte = geschaffteWorte + "," + wortIndex.ToString();
                    PlayerPrefs.SetString("geschaffteWorteNamenLeicht", geschaffteWorte);
                    PlayerPrefs.Save();
                }
                else
                {
                    PlayerPrefs.SetString("geschaffteWorteNamenLeicht", wortIndex.ToString());
                    PlayerPrefs.Save();
                }
            }
            else if (_schwierigkeit == "normal")
            {
                if (PlayerPrefs.HasKey("geschaffteWorteNamenNormal"))
                {
                    var geschaffteWorte = PlayerPrefs.GetString("geschaffteWorteNamenNormal");
                    geschaffteWorte = geschaffteWorte + "," + wortIndex.ToString();
                    PlayerPrefs.SetString("geschaffteWorteNamenNormal", geschaffteWorte);
                    PlayerPrefs.Save();
                }
                else
                {
                    PlayerPrefs.SetString("geschaffteWorteNamenNormal", wortIndex.ToString());
                    PlayerPrefs.Save();
                }
            }
            else if (_schwierigkeit == "schwer")
            {
                if (PlayerPrefs.HasKey("geschaffteWorteNamenSchwer"))
                {
                    var geschaffteWorte = PlayerPrefs.GetString("geschaffteWorteNamenSchwer");
                    geschaffteWorte = geschaffteWorte + "," + wortIndex.ToString();
                    PlayerPrefs.SetString("geschaffteWorteNamenSchwer", geschaffteWorte);
                    PlayerPrefs.Save();
                }
                else
                {
                    PlayerPrefs.SetString("geschaffteWorteNamenSchwer", wortIndex.ToString());
                    PlayerPrefs.Save();
                }
            }
        }
        // Naturwissenschaften is stored under keys with the shorter Naturw, the same shortening
        // its progress fields use.
        if (aktiveKat == "Naturwissenschaften")
        {
            if (_schwierigkeit == "einfach")
            {
                if (PlayerPrefs.HasKey("geschaffteWorteNaturwLeicht"))
                {
                    var geschaffteWorte = PlayerPrefs.GetString("geschaffteWorteNaturwLeicht");
                    geschaffteWorte = geschaffteWorte + "," + wortIndex.ToString();
                    PlayerPrefs.SetString("geschaffteWorteNaturwLeicht", geschaffteWorte);
                    PlayerPrefs.Save();
                }
                else
                {
                    PlayerPrefs.SetString("geschaffteWorteNaturwLeicht", wortIndex.ToString());
                    PlayerPrefs.Save();
                }
            }
            else if (_schwierigkeit == "normal")
            {
                if (PlayerPrefs.HasKey("geschaffteWorteNaturwNormal"))
                {
                    var geschaffteWorte = PlayerPrefs.GetString("geschaffteWorteNaturwNormal");
                    geschaffteWorte = geschaffteWorte + "," + wortIndex.ToString();
                    PlayerPrefs.SetString("geschaffteWorteNaturwNormal", geschaffteWorte);
                    PlayerPrefs.Save();
                }
                else
                {
                    PlayerPrefs.SetString("geschaffteWorteNaturwNormal", wortIndex.ToString());
                    PlayerPrefs.Save();
                }
            }
            else if (_schwierigkeit == "schwer")
            {
                if (PlayerPrefs.HasKey("geschaffteWorteNaturwSchwer"))
                {
                    var geschaffteWorte = PlayerPrefs.GetString("geschaffteWorteNaturwSchwer");
                    geschaffteWorte = geschaffteWorte + "," + wortIndex.ToString();
                    PlayerPrefs.SetString("geschaffteWorteNaturwSchwer", geschaffteWorte);
                    PlayerPrefs.Save();
                }
                else
                {
                    PlayerPrefs.SetString("geschaffteWorteNaturwSchwer", wortIndex.ToString());
                    PlayerPrefs.Save();
                }
            }
        }
        if (aktiveKat == "Pflanzen")
        {
            if (_schwierigkeit == "einfach")
            {
                if (PlayerPrefs.HasKey("geschaffteWortePflanzenLeicht"))
                {
                    var geschaffteWorte = PlayerPrefs.GetString("geschaffteWortePflanzenLeicht");
                    geschaffteWorte = geschaffteWorte + "," + wortIndex.ToString();
                    PlayerPrefs.SetString("geschaffteWortePflanzenLeicht", geschaffteWorte);
                    PlayerPrefs.Save();
                }
                else
                {
                    PlayerPrefs.SetString("geschaffteWortePflanzenLeicht", wortIndex.ToString());
                    PlayerPrefs.Save();
                }
            }
            else if (_schwierigkeit == "normal")
            {
                if (PlayerPrefs.HasKey("geschaffteWortePflanzenNormal"))
                {
                    var geschaffteWorte = PlayerPrefs.GetString("geschaffteWortePflanzenNormal");
                    geschaffteWorte = geschaffteWorte + "," + wortIndex.ToString();
                    PlayerPrefs.SetString("geschaffteWortePflanzenNormal", geschaffteWorte);
                    PlayerPrefs.Save();
                }
                else
                {
                    PlayerPrefs.SetString("geschaffteWortePflanzenNormal", wortIndex.ToString());
                    PlayerPrefs.Save();
                }
            }
            else if (_schwierigkeit == "schwer")
            {
                if (PlayerPrefs.HasKey("geschaffteWortePflanzenSchwer"))
                {
                    var geschaffteWorte = PlayerPrefs.GetString("geschaffteWortePflanzenSchwer");
                    geschaffteWorte = geschaffteWorte + "," + wortIndex.ToString();
                    PlayerPrefs.SetString("geschaffteWortePflanzenSchwer", geschaffteWorte);
                    PlayerPrefs.Save();
                }
                else
                {
                    PlayerPrefs.SetString("geschaffteWortePflanzenSchwer", wortIndex.ToString());
                    PlayerPrefs.Save();
                }
            }
        }
        if (aktiveKat == "Promis")
        {
            if (_schwierigkeit == "einfach")
            {
                if (PlayerPrefs.HasKey("geschaffteWortePromisLeicht"))
                {
                    var geschaffteWorte = PlayerPrefs.GetString("geschaffteWortePromisLeicht");
                    geschaffteWorte = geschaffteWorte + "," + wortIndex.ToString();
                    PlayerPrefs.SetString("geschaffteWortePromisLeicht", geschaffteWorte);
                    PlayerPrefs.Save();
                }
                else
                {
                    PlayerPrefs.SetString("geschaffteWortePromisLeicht", wortIndex.ToString());
                    PlayerPrefs.Save();
                }
            }
            else if (_schwierigkeit == "normal")
            {
                if (PlayerPrefs.HasKey("geschaffteWortePromisNormal"))
                {
                    var geschaffteWorte = PlayerPrefs.GetString("geschaffteWortePromisNormal");
                    geschaffteWorte = geschaffteWorte + "," + wortIndex.ToString();
                    PlayerPrefs.SetString("geschaffteWortePromisNormal", geschaffteWorte);
                    PlayerPrefs.Save();
                }
                else
                {
                    PlayerPrefs.SetString("geschaffteWortePromisNormal", wortIndex.ToString());
                    PlayerPrefs.Save();
                }
            }
            else if (_schwierigkeit == "schwer")
            {
                if (PlayerPrefs.HasKey("geschaffteWortePromisSchwer"))
                {
                    var geschaffteWorte = PlayerPrefs.GetString("geschaffteWortePromisSchwer");
                    geschaffteWorte = geschaffteWorte + "," + wortIndex.ToString();
                    PlayerPrefs.SetString("geschaffteWortePromisSchwer", geschaffteWorte);
                    PlayerPrefs.Save();
                }
                else
                {
                    PlayerPrefs.SetString("geschaffteWortePromisSchwer", wortIndex.ToString());
                    PlayerPrefs.Save();
                }
            }
        }
        if (aktiveKat == "Religion")
        {
            if (_schwierigkeit == "einfach")
            {
                if (PlayerPrefs.HasKey("geschaffteWorteReligionLeicht"))
                {
                    var geschaffteWorte = PlayerPrefs.GetString("geschaffteWorteReligionLeicht");
                    geschaffteWorte = geschaffteWorte + "," + wortIndex.ToString();
                    PlayerPrefs.SetString("geschaffteWorteReligionLeicht", geschaffteWorte);
                    PlayerPrefs.Save();
                }
                else
                {
                    PlayerPrefs.SetString("geschaffteWorteReligionLeicht", wortIndex.ToString());
                    PlayerPrefs.Save();
                }
            }
            else if (_schwierigkeit == "normal")
            {
                if (PlayerPrefs.HasKey("geschaffteWorteReligionNormal"))
                {
                    var geschaffteWorte = PlayerPrefs.GetString("geschaffteWorteReligionNormal");
                    geschaffteWorte = geschaffteWorte + "," + wortIndex.ToString();
                    PlayerPrefs.SetString("geschaffteWorteReligionNormal", geschaffteWorte);
                    PlayerPrefs.Save();
                }
                else
                {
                    PlayerPrefs.SetString("geschaffteWorteReligionNormal", wortIndex.ToString());
                    PlayerPrefs.Save();
                }
            }
            else if (_schwierigkeit == "schwer")
            {
                if (PlayerPrefs.HasKey("geschaffteWorteReligionSchwer"))
                {
                    var geschaffteWorte = PlayerPrefs.GetString("geschaffteWorteReligionSchwer");
                    geschaffteWorte = geschaffteWorte + "," + wortIndex.ToString();
                    PlayerPrefs.SetString("geschaffteWorteReligionSchwer", geschaffteWorte);
                    PlayerPrefs.Save();
                }
                else
                {
                    PlayerPrefs.SetString("geschaffteWorteReligionSchwer", wortIndex.ToString());
                    PlayerPrefs.Save();
                }
            }
        }
        if (aktiveKat == "Sport")
        {
            if (_schwierigkeit == "einfach")
            {
                if (PlayerPrefs.HasKey("geschaffteWorteSportLeicht"))
                {
                    var geschaffteWorte = PlayerPrefs.GetString("geschaffteWorteSportLeicht");
                    geschaffteWorte = geschaffteWorte + "," + wortIndex.ToString();
                    PlayerPrefs.SetString("geschaffteWorteSportLeicht", geschaffteWorte);
                    PlayerPrefs.Save();
                }
                else
                {
                    PlayerPrefs.SetString("geschaffteWorteSportLeicht", wortIndex.ToString());
                    PlayerPrefs.Save();
                }
            }
            else if (_schwierigkeit == "normal")
            {
                if (PlayerPrefs.HasKey("geschaffteWorteSportNormal"))
                {
                    var geschaffteWorte = PlayerPrefs.GetString("geschaffteWorteSportNormal");
                    geschaffteWorte = geschaffteWorte + "," + wortIndex.ToString();
                    PlayerPrefs.SetString("geschaffteWorteSportNormal", geschaffteWorte);
                    PlayerPrefs.Save();
                }
                else
                {
                    PlayerPrefs.SetString("geschaffteWorteSportNormal", wortIndex.ToString());
                    PlayerPrefs.Save();
                }
            }
            else if (_schwierigkeit == "schwer")
            {
                if (PlayerPrefs.HasKey("geschaffteWorteSportSchwer"))
                {
                    var geschaffteWorte = PlayerPrefs.GetString("geschaffteWorteSportSchwer");
                    geschaffteWorte = geschaffteWorte + "," + wortIndex.ToString();
                    PlayerPrefs.SetString("geschaffteWorteSportSchwer", geschaffteWorte);
                    PlayerPrefs.Save();
                }
                else
                {
                    PlayerPrefs.SetString("geschaffteWorteSportSchwer", wortIndex.ToString());
                    PlayerPrefs.Save();
                }
            }
        }
        // Staedte keys are separate from the DStaedte keys above.
        if (aktiveKat == "Staedte")
        {
            if (_schwierigkeit == "einfach")
            {
                if (PlayerPrefs.HasKey("geschaffteWorteStaedteLeicht"))
                {
                    var geschaffteWorte = PlayerPrefs.GetString("geschaffteWorteStaedteLeicht");
                    geschaffteWorte = geschaffteWorte + "," + wortIndex.ToString();
                    PlayerPrefs.SetString("geschaffteWorteStaedteLeicht", geschaffteWorte);
                    PlayerPrefs.Save();
                }
                else
                {
                    PlayerPrefs.SetString("geschaffteWorteStaedteLeicht", wortIndex.ToString());
                    PlayerPrefs.Save();
                }
            }
            else if (_schwierigkeit == "normal")
            {
                if (PlayerPrefs.HasKey("geschaffteWorteStaedteNormal"))
                {
                    var geschaffteWorte = PlayerPrefs.GetString("geschaffteWorteStaedteNormal");
                    geschaffteWorte = geschaffteWorte + "," + wortIndex.ToString();
                    PlayerPrefs.SetString("geschaffteWorteStaedteNormal", geschaffteWorte);
                    PlayerPrefs.Save();
                }
                else
                {
                    PlayerPrefs.SetString("geschaffteWorteStaedteNormal", wortIndex.ToString());
                    PlayerPrefs.Save();
                }
            }
            else if (_schwierigkeit == "schwer")
            {
                if (PlayerPrefs.HasKey("geschaffteWorteStaedteSchwer"))
                {
                    var geschaffteWorte = PlayerPrefs.GetString("geschaffteWorteStaedteSchwer");
                    geschaffteWorte = geschaffteWorte + "," + wortIndex.ToString();
                    PlayerPrefs.SetString("geschaffteWorteStaedteSchwer", geschaffteWorte);
                    PlayerPrefs.Save();
                }
                else
                {
                    PlayerPrefs.SetString("geschaffteWorteStaedteSchwer", wortIndex.ToString());
                    PlayerPrefs.Save();
                }
            }
        }
        if (aktiveKat == "Suessigkeiten")
        {
            if (_schwierigkeit == "einfach")
            {
                if (PlayerPrefs.HasKey("geschaffteWorteSuessigkeitenLeicht"))
                {
                    var geschaffteWorte = PlayerPrefs.GetString("geschaffteWorteSuessigkeitenLeicht");
                    geschaffteWorte = geschaffteWorte + "," + wortIndex.ToString();
                    PlayerPrefs.SetString("geschaffteWorteSuessigkeitenLeicht", geschaffteWorte);
                    PlayerPrefs.Save();
                }
                else
                {
                    PlayerPrefs.SetString("geschaffteWorteSuessigkeitenLeicht", wortIndex.ToString());
                    PlayerPrefs.Save();
                }
            }
            else if (_schwierigkeit == "normal")
            {
                if (PlayerPrefs.HasKey("geschaffteWorteSuessigkeitenNormal"))
                {
                    var geschaffteWorte = PlayerPrefs.GetString("geschaffteWorteSuessigkeitenNormal");
                    geschaffteWorte = geschaffteWorte + "," + wortIndex.ToString();
                    PlayerPrefs.SetString("geschaffteWorteSuessigkeitenNormal", geschaffteWorte);
                    PlayerPrefs.Save();
                }
                else
                {
                    PlayerPrefs.SetString("geschaffteWorteSuessigkeitenNormal", wortIndex.ToString());
                    PlayerPrefs.Save();
                }
            }
            else if (_schwierigkeit == "schwer")
            {
                if (PlayerPrefs.HasKey("geschaffteWorteSuessigkeitenSchwer"))
                {
                    var geschaffteWorte = PlayerPrefs.GetString("geschaffteWorteSuessigkeitenSchwer");
                    geschaffteWorte = geschaffteWorte + "," + wortIndex.ToString();
                    PlayerPrefs.SetString("geschaffteWorteSuessigkeitenSchwer", geschaffteWorte);
                    PlayerPrefs.Save();
                }
                else
                {
                    PlayerPrefs.SetString("geschaffteWorteSuessigkeitenSchwer", wortIndex.ToString());
                    PlayerPrefs.Save();
                }
            }
        }
        // Tiere is the last listed category; a category name not found in any block is not
        // recorded at all, even though the panel still shows the Tiere progress for it.
        if (aktiveKat == "Tiere")
        {
            if (_schwierigkeit == "einfach")
            {
                if (PlayerPrefs.HasKey("geschaffteWorteTiereLeicht"))
                {
                    var geschaffteWorte = PlayerPrefs.GetString("geschaffteWorteTiereLeicht");
                    geschaffteWorte = geschaffteWorte + "," + wortIndex.ToString();
                    PlayerPrefs.SetString("geschaffteWorteTiereLeicht", geschaffteWorte);
                    PlayerPrefs.Save();
                }
                else
                {
                    PlayerPrefs.SetString("geschaffteWorteTiereLeicht", wortIndex.ToString());
                    PlayerPrefs.Save();
                }
            }
            else if (_schwierigkeit == "normal")
            {
                if (PlayerPrefs.HasKey("geschaffteWorteTiereNormal"))
                {
                    var geschaffteWorte = PlayerPrefs.GetString("geschaffteWorteTiereNormal");
                    geschaffteWorte = geschaffteWorte + "," + wortIndex.ToString();
                    PlayerPrefs.SetString("geschaffteWorteTiereNormal", geschaffteWorte);
                    PlayerPrefs.Save();
                }
                else
                {
                    PlayerPrefs.SetString("geschaffteWorteTiereNormal", wortIndex.ToString());
                    PlayerPrefs.Save();
                }
            }
            else if (_schwierigkeit == "schwer")
            {
                if (PlayerPrefs.HasKey("geschaffteWorteTiereSchwer"))
                {
                    var geschaffteWorte = PlayerPrefs.GetString("geschaffteWorteTiereSchwer");
                    geschaffteWorte = geschaffteWorte + "," + wortIndex.ToString();
                    PlayerPrefs.SetString("geschaffteWorteTiereSchwer", geschaffteWorte);
                    PlayerPrefs.Save();
                }
                else
                {
                    PlayerPrefs.SetString("geschaffteWorteTiereSchwer", wortIndex.ToString());
                    PlayerPrefs.Save();
                }
            }
        }
    }
}
