using UnityEngine;
using UnityEngine.SceneManagement;

public class CameraMainScene : MonoBehaviour
{
    
    // Update is called once per frame
    void Update ()
    {
        // On Android the back button maps to Escape.
        if (Input.GetKey (KeyCode.Escape)) {
            SceneManager.LoadScene ("Menu");
        }
    }
}
