/*
 * Handles a category button in the main menu. A press followed by a release over the button either
 * warns that the player has too few stars or moves the menu on to difficulty selection. The star
 * count comes from PlayerPrefs and is compared with benSterne. On success, the chosen category is
 * saved under AktiveKategorie, and MainMenuManager hides the three category panels and shows the
 * difficulty panel.
 */
using UnityEngine;
using UnityEngine.UI;

public class ChooseKat : MonoBehaviour
{
    private bool wasClicked;
    public AudioClip clickSnd;
    public MainMenuManager mmMngr;
    public string type;
    public int benSterne;
    /// <summary>
    /// Stays 0 until a Sterne key exists, so with no saved stars any category with benSterne above
    /// 0 is locked.
    /// </summary>
    private int _anzahlSterne;
    public GameObject HinweisZuWenigSterne;

    void OnMouseDown()
    {
        wasClicked = true;

    }

    void OnMouseUp()
    {
        if (wasClicked)
        {
            if (PlayerPrefs.GetInt("SoundAnAus") == 1)
            {
                AudioSource.PlayClipAtPoint(clickSnd, transform.position);
            }
            if (PlayerPrefs.HasKey("Sterne"))
            {
                _anzahlSterne = PlayerPrefs.GetInt("Sterne");
            }
            // Example: 300 stars against a benSterne of 500 shows the warning, while 500 against
            // 500 passes, because an equal count is enough.
            if (_anzahlSterne < benSterne)
            {
                // Looking up the clone by name stops repeated clicks from stacking several
                // warnings while one is on screen.
                if (GameObject.Find("HinweisZuWenigSterne(Clone)") == null)
                {
                    Instantiate(HinweisZuWenigSterne);
                    // Maps the category key to an English title; a type not listed here is shown
                    // unchanged.
                    string katTitel = type;
                    if (type == "Comics")
                    {
                        katTitel = "Comics";
                    }
                    else if (type == "Computer")
                    {
                        katTitel = "Computer";
                    }
                    else if (type == "Film")
                    {
                        katTitel = "Movies";
                    }
                    else if (type == "Geschichte")
                    {
                        katTitel = "History";
                    }
                    else if (type == "Koerper")
                    {
                        katTitel = "Body";
                    }
                    else if (type == "Laender")
                    {
                        katTitel = "Countries";
                    }
                    else if (type == "Marken")
                    {
                        katTitel = "Brands";
                    }
                    else if (type == "Nahrung")
                    {
                        katTitel = "Food";
                    }
                    else if (type == "Naturwissenschaften")
                    {
                        katTitel = "Science";
                    }
                    else if (type == "Pflanzen")
                    {
                        katTitel = "Plants";
                    }
                    else if (type == "Promis")
                    {
                        katTitel = "Celebrities";
                    }
                    else if (type == "Religion")
                    {
                        katTitel = "Religion";
                    }
                    else if (type == "Sport")
                    {
                        katTitel = "Sports";
                    }
                    else if (type == "Staedte")
                    {
                        katTitel = "Cities";
                    }
                    else if (type == "Tiere")
                    {
                        katTitel = "Animals";
                    }
                    // The title is upper-cased, so Film appears as MOVIES in the message.
                    GameObject.Find("ZuWenigTxt").GetComponent<Text>().text = "You have not enough stars! For the category " + katTitel.ToUpper() + " you need " + benSterne + " stars";
                }

            }
            else
            {
                // Only this branch saves the category, so a failed star check leaves the previous
                // AktiveKategorie untouched.
                mmMngr.SetChooseKat3(false);
                mmMngr.SetChooseKat2(false);
                mmMngr.SetChooseKat1(false);
                mmMngr.SetChooseSchwierigkeit(true);
                PlayerPrefs.SetString("AktiveKategorie", type);
                PlayerPrefs.Save();
            }
        }

    }

    void OnMouseExit()
    {
        wasClicked = false;
    }

}
