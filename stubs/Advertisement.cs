// Stand-in for the Unity Ads service: no ad network; once started, an ad is always ready.
using System;

namespace UnityEngine.Advertisements
{
    public static class Advertisement
    {
        public static bool isInitialized;

        public static bool IsReady()
        {
            return isInitialized;
        }

        public static void Show()
        {
            Console.WriteLine("Ad shown");
        }

        public static void Initialize(string gameId)
        {
            isInitialized = true;
            Console.WriteLine("Ads started for " + gameId);
        }
    }
}
