/*
 * Waits ten seconds with no visible progress, then tries to show an ad and loads scene 2 plus
 * scene 3 additively.
 */
using UnityEngine;
using UnityEngine.UI;
using SmartLocalization;
using UnityEngine.Advertisements;
public class TimedAdLevelLoader : MonoBehaviour
{
    float timer;

    void Update()
    {
        if (timer / 10 < 1)
            timer += Time.deltaTime;
        else
        {
            // Shows an ad that is ready, or starts initialization if it has not started yet.
            if (Advertisement.IsReady())
                Advertisement.Show();
            else if (!Advertisement.isInitialized)
                Advertisement.Initialize("YOUR_GAME_ID");

            Application.LoadLevel(2);
            Application.LoadLevelAdditive(3);
        }
    }
}
