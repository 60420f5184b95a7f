// Stand-in for Unity's runtime services: Time, Input, Screen, GUI, Random, PlayerPrefs (in memory,
// for one run of the program), Debug (standard error, Unity's player log) and WaitForSeconds.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Time
    {
        public static float deltaTime { get { return Engine.FrameTime; } }
    }

    public static class Input
    {
        // True in the one frame the host holds the key down.
        public static bool GetKeyDown(KeyCode key) { return Engine.keyDown == key; }
    }

    public static class Screen
    {
        public static int width { get { return 1280; } }
        public static int height { get { return 720; } }
    }

    public static class GUI
    {
        // Nothing is drawn: the text is kept for the host's `show`.
        public static void Label(Rect position, string text) { Engine.guiLabels.Add(text); }
    }

    public static class Random
    {
        static readonly System.Random random = new System.Random();
        // The upper bound is excluded, as in Unity's int overload.
        public static int Range(int min, int max) { return random.Next(min, max); }
    }

    public static class PlayerPrefs
    {
        internal static readonly SortedDictionary<string, int> values = new SortedDictionary<string, int>();
        public static IEnumerable<KeyValuePair<string, int>> All { get { return values; } }
        public static int GetInt(string key, int defaultValue = 0) { return values.TryGetValue(key, out int v) ? v : defaultValue; }
        public static void SetInt(string key, int value) { values[key] = value; }
        public static void DeleteKey(string key) { values.Remove(key); }
    }

    public static class Debug
    {
        public static void Log(object message) { Console.Error.WriteLine(message); }
        public static void LogException(Exception e) { Console.Error.WriteLine(e); }
    }

    public sealed class WaitForSeconds
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        // Takes effect at the end of the frame.
        public static void LoadScene(string sceneName) { Engine.pendingScene = sceneName; }
    }
}

// Imported by some scripts; nothing in them is used.
namespace UnityEngine.UI { }
namespace UnityEngine.Advertisements { }
