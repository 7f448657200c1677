/*
 * Fills a UI image from empty to full over ten seconds, then tries to show an ad and loads scene
 * 1. Start makes the same ad attempt when the object starts.
 */
using UnityEngine;
using UnityEngine.UI;
using SmartLocalization;
using UnityEngine.Advertisements;

public class ProgressBarLevelLoader : MonoBehaviour
{
    public Image slider;
    float timer;

    void Start()
    {
        if (Advertisement.IsReady())
            Advertisement.Show();
        else if (!Advertisement.isInitialized)
            Advertisement.Initialize("YOUR_GAME_ID");
    }
    void Update()
    {
        if (timer / 10 < 1)
        {
            timer += Time.deltaTime;
            // Three seconds in gives a fill of 0.3.
            slider.fillAmount = timer / 10;
        }
        else
        {
            if (Advertisement.IsReady())
                Advertisement.Show();
            else if (!Advertisement.isInitialized)
                Advertisement.Initialize("YOUR_GAME_ID");

            Application.LoadLevel(1);
        }
    }
}
