/*
 * Makes a clicked box jump and spin with a physics impulse, then reports its value and object to
 * GameManager; its sprite sort order follows its height each frame.
 */
using UnityEngine;

public class BoxClicked : MonoBehaviour
{
    private SpriteRenderer sprR;
    private Rigidbody2D rgbD;
    public string value;
    public GameManager gmMngr;

    private void Start()
    {
        gmMngr = GameObject.Find("GameManager").GetComponent<GameManager>();
        sprR = GetComponentInChildren<SpriteRenderer>();
        rgbD = GetComponent<Rigidbody2D>();
    }

    private void OnMouseUp()
    {
        rgbD.AddForce(new Vector2(40, 140), ForceMode2D.Impulse);
        rgbD.AddTorque(45f);
        gmMngr.BoxClicked(value, gameObject);
    }

    private void DestroyMe()
    {
        Destroy(gameObject);
    }

    private void Update()
    {
        // Lower boxes draw behind higher ones: y = 2.4 rounds to 2, giving order 82.
        sprR.sortingOrder = 80 + Mathf.RoundToInt(transform.position.y);
    }

}
