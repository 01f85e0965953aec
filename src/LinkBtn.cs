/*
 * On a press over this object's collider, opens one of two store pages chosen by the type string;
 * any other value does nothing.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class LinkBtn : MonoBehaviour {
	public string type;
	void OnMouseDown()
	{
		if(type == "Piper")
		{
			Application.OpenURL("https://play.google.com/store/apps/details?id=com.talvorix.Piper");
		}
		else if(type == "Bubble")
		{
			Application.OpenURL("https://play.google.com/store/apps/details?id=com.talvorix.BubbleysBubbleShooter");
		}
	}
}
