/*
 * Runs the loader scripts outside Unity: the frame time comes from the first argument, or 1 if
 * there is none, and each script is sent Start and then Update by reflection until it loads a
 * scene.
 */
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static class Player
{
    public static void Main(string[] args)
    {
        Time.deltaTime = args.Length > 0 ? float.Parse(args[0]) : 1;
        new Menu().Loading();
        Image bar = new Image();
        Run(new ProgressBarLevelLoader { slider = bar }, bar);
        bar = new Image();
        Run(new ProgressBarDualLoader { slider = bar }, bar);
        Run(new TimedAdLevelLoader(), null);
    }

    static void Run(MonoBehaviour script, Image bar)
    {
        Console.WriteLine(script.GetType().Name);
        // Reset to -1 so that the loop waits for this script's own scene load and not the one the
        // menu made.
        Application.loadedLevel = -1;
        Send(script, "Start");
        while (Application.loadedLevel < 0)
        {
            Send(script, "Update");
            if (bar != null && Application.loadedLevel < 0)
                Console.WriteLine(bar.fillAmount);
        }
    }

    public static void Send(MonoBehaviour script, string message)
    {
        // Only non-public instance methods are found; when there is no match, the null result
        // means nothing is called.
        script.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(script, null);
    }
}
