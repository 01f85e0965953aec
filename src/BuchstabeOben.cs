/*
 * Holds only a private method that destroys its own GameObject.
 */
using UnityEngine;

public class BuchstabeOben : MonoBehaviour
{

    private void DestroyMe()
    {
        Destroy(gameObject);
    }

}
