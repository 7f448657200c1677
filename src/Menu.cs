/*
 * Shows an ad if one is ready, or starts ad initialization if needed, then loads scene 2 right
 * away.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;
using SmartLocalization;

public class Menu : MonoBehaviour
{
    public void Loading()
    {
        if (Advertisement.IsReady())
            Advertisement.Show();
        else if (!Advertisement.isInitialized)
            Advertisement.Initialize("YOUR_GAME_ID");

        Application.LoadLevel(2);
    }

}
