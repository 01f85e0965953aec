/*
 * Shows AppBewertenGO at startup at most once per day until a HatBewertet key exists, timing this
 * with a DateTime stored in PlayerPrefs as a binary-encoded string.
 */
using UnityEngine;
using System;

public class BewertenMngr : MonoBehaviour
{
    public GameObject AppBewertenGO;

    private void Start()
    {
        if (!PlayerPrefs.HasKey("appBewertenZeit"))
        {
            PlayerPrefs.SetString("appBewertenZeit", DateTime.Now.ToBinary().ToString());
            PlayerPrefs.Save();
        }
        else
        {
            if (!PlayerPrefs.HasKey("HatBewertet"))
            {
                DateTime oldDateTime = DateTime.FromBinary(Convert.ToInt64(PlayerPrefs.GetString("appBewertenZeit")));

                System.TimeSpan diff = DateTime.Now.Subtract(oldDateTime);

                // 86400 seconds is 24 hours; showing the prompt restarts the wait by storing the
                // current time.
                if (diff.TotalSeconds >= 86400)
                {
                    AppBewertenGO.SetActive(true);
                    PlayerPrefs.SetString("appBewertenZeit", DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.Save();
                }
            }
        }
    }
}
