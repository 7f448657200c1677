/*
 * Checks each loader against the stub engine frame by frame: sends Update a set number of times,
 * then compares bar fill, scene index and the captured console log.
 */
using System;
using System.IO;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;
using Xunit;

public class LoaderTests
{
    readonly StringWriter console = new StringWriter();
    readonly Image bar = new Image();

    public LoaderTests()
    {
        // Engine state is static and outlives each test, so every test restarts from ads off, no
        // scene loaded and deltaTime 2.5.
        Advertisement.isInitialized = false;
        Application.loadedLevel = -1;
        Time.deltaTime = 2.5f;
        Console.SetOut(console);
    }

    static void Frames(MonoBehaviour script, int count)
    {
        for (int i = 0; i < count; i++)
            Player.Send(script, "Update");
    }

    [Fact]
    public void MenuStartsAdsAndLoadsScene2()
    {
        new Menu().Loading();
        Assert.True(Advertisement.isInitialized);
        Assert.Equal(2, Application.loadedLevel);
    }

    [Fact]
    public void LevelLoaderFillsThenShowsAnAdAndLoadsScene1()
    {
        // One frame at deltaTime 5 fills half the bar, and nothing loads until the third frame.
        Time.deltaTime = 5;
        ProgressBarLevelLoader loader = new ProgressBarLevelLoader { slider = bar };
        Player.Send(loader, "Start");
        Frames(loader, 1);
        Assert.Equal(0.5f, bar.fillAmount);
        Frames(loader, 1);
        Assert.Equal(-1, Application.loadedLevel);
        Frames(loader, 1);
        Assert.EndsWith("Ad shown\nLoading scene 1\n", console.ToString());
    }

    [Fact]
    public void DualLoaderFillsThenLoadsScenes2And3()
    {
        // No Start is sent; at 2.5 per frame the fill is 0.25, and the fifth frame loads.
        ProgressBarDualLoader loader = new ProgressBarDualLoader { slider = bar };
        Frames(loader, 1);
        Assert.Equal(0.25f, bar.fillAmount);
        Frames(loader, 3);
        Assert.Equal(-1, Application.loadedLevel);
        Frames(loader, 1);
        Assert.EndsWith("Loading scene 2\nAdding scene 3\n", console.ToString());
    }

    [Fact]
    public void TimedLoaderWaitsThenTriesAnAdAndLoadsScenes2And3()
    {
        TimedAdLevelLoader loader = new TimedAdLevelLoader();
        // Four frames of 2.5, 10 in total, load nothing; the fifth starts ads and loads scenes.
        Frames(loader, 4);
        Assert.Equal(-1, Application.loadedLevel);
        Frames(loader, 1);
        Assert.EndsWith("Ads started for YOUR_GAME_ID\nLoading scene 2\nAdding scene 3\n", console.ToString());
    }
}
