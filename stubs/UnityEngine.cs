// Stand-in for the Unity engine: only the members that src/ calls.
using System;

namespace UnityEngine
{
    public class MonoBehaviour
    {
    }

    public static class Time
    {
        /// <summary>
        /// Settable field here; Unity's deltaTime is read-only, set per frame.
        /// </summary>
        public static float deltaTime;
    }

    public static class Application
    {
        public static int loadedLevel = -1;

        public static void LoadLevel(int index)
        {
            loadedLevel = index;
            Console.WriteLine("Loading scene " + index);
        }

        public static void LoadLevelAdditive(int index)
        {
            Console.WriteLine("Adding scene " + index);
        }
    }
}

namespace UnityEngine.UI
{
    public class Image
    {
        public float fillAmount;
    }
}
