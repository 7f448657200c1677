/*
 * Fills a UI image over ten seconds, then tries to show an ad and loads scene 2 with scene 3 added
 * to it. Start makes the same ad attempt once when the object starts.
 */
using UnityEngine;
using UnityEngine.UI;
using SmartLocalization;
using UnityEngine.Advertisements;
public class ProgressBarDualLoader : MonoBehaviour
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
        // timer divided by 10 is the fraction done, so the branch switches once ten seconds have
        // passed.
        if (timer / 10 < 1)
        {
            timer += Time.deltaTime;
            // Five seconds in gives a fill of 0.5.
            slider.fillAmount = timer / 10;
        }
        else
        {
            if (Advertisement.IsReady())
                Advertisement.Show();
            else if (!Advertisement.isInitialized)
                Advertisement.Initialize("YOUR_GAME_ID");

            Application.LoadLevel(2);
            // The additive load keeps scene 2 and adds scene 3's objects.
            Application.LoadLevelAdditive(3);
        }
    }
}
