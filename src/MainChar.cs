using UnityEngine;
using System.Xml.Schema;
using System.Xml.Serialization;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

//Script für Animationsende des MainCharacters (Springen)
public class MainChar : MonoBehaviour {
	/// <summary>
	/// Removes the character object; this is meant to run when the jump animation ends.
	/// </summary>
	void DestroyMe()
	{
		Destroy(this.gameObject);
	}
}
