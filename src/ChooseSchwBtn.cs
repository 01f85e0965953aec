/*
 * Difficulty button: a press then release over it plays a click sound if sound is enabled, saves
 * type under Schwierigkeit and loads the Main scene; moving the pointer off it cancels the press.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class ChooseSchwBtn : MonoBehaviour
{
    private bool wasClicked;
    public AudioClip clickSnd;
    public string type;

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
            PlayerPrefs.SetString("Schwierigkeit", type);
            PlayerPrefs.Save();
            SceneManager.LoadScene("Main");
        }
    }

    void OnMouseExit()
    {
        wasClicked = false;
    }
}
