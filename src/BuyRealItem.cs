/*
 * Acts as a purchase button. Pressing it dims the sprite. Releasing over it plays a click sound if
 * sound is enabled, restores full opacity and starts a Google in-app purchase chosen by type.
 * Moving the pointer off the object cancels the press.
 */
using UnityEngine;
using Prime31;

public class BuyRealItem : MonoBehaviour
{
    private bool wasClicked;
    public AudioClip clickSnd;
    public string type;

    void OnMouseDown ()
    {
        wasClicked = true;
        GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 0.6f);
    }
    
    void OnMouseUp ()
    {
        // A purchase starts only when a press is followed by a release without the pointer leaving
        // the object in between.
        if (wasClicked) {
            if (PlayerPrefs.GetInt ("SoundAnAus") == 1) {
                AudioSource.PlayClipAtPoint (clickSnd, transform.position);
            }
            GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 1f);
            // A type matching none of the four strings buys nothing.
            if (type == "2000Sterne") {
                GoogleIAB.purchaseProduct ("talvorix.wortsalaten.sterne2000");
            } else if (type == "4000Sterne") {
                GoogleIAB.purchaseProduct ("talvorix.wortsalaten.sterne4000");
            } else if (type == "8000Sterne") {
                GoogleIAB.purchaseProduct ("talvorix.wortsalaten.sterne8000");

            } else if (type == "Werbung") {
                GoogleIAB.purchaseProduct ("talvorix.wortsalaten.noads");
            }
        }
    }

    void OnMouseExit ()
    {
        wasClicked = false;
        GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 1f);
    }
    
    
}
