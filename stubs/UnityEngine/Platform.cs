// Stand-in for the Unity engine's services to the game's scripts: time, chance, input, resources,
// the application and the phone it runs on (reported through Engine.Phone), and saved settings.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public static class Time
    {
        public static float timeScale = 1;
        public static float deltaTime => Engine.Step * timeScale;
    }

    public static class Random
    {
        static readonly System.Random random = new();

        public static float Range(float minInclusive, float maxInclusive) =>
            minInclusive + (float)random.NextDouble() * (maxInclusive - minInclusive);
    }

    public enum KeyCode { Escape = 27, Home = 278, Menu = 319 }

    public static class Input
    {
        // In screen pixels; the start moves it.
        public static Vector3 mousePosition;

        public static bool GetKey(KeyCode key) => Engine.Held.Contains(key);
        public static bool GetKeyDown(KeyCode key) => Engine.Down.Contains(key);
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds) => this.seconds = seconds;
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class SerializeField : Attribute { }

    public class GUIStyle { }

    // Sprites are the files <name>.png in Assets/Resources beside the built program.
    public static class Resources
    {
        /// <summary>
        /// Only a sprite is loaded, and only when its file exists; any other T gives null, whereas
        /// Unity's Resources loads assets of any type.
        /// </summary>
        public static T Load<T>(string path) where T : Object =>
            File.Exists(Path.Combine(AppContext.BaseDirectory, "Assets", "Resources", path + ".png")) ? new Sprite { name = path } as T : null;
    }

    public enum RuntimePlatform { OSXPlayer, WindowsPlayer, LinuxPlayer, Android }

    public static class Application
    {
        // This machine's, unless the start plays an Android phone.
        public static RuntimePlatform platform = OperatingSystem.IsWindows() ? RuntimePlatform.WindowsPlayer
            : OperatingSystem.IsMacOS() ? RuntimePlatform.OSXPlayer : RuntimePlatform.LinuxPlayer;

        static string dataPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "CarGame");

        public static string persistentDataPath
        {
            // The directory is created on each read, and the path can be set, which Unity's
            // read-only property does not allow.
            get => Directory.CreateDirectory(dataPath).FullName;
            set => dataPath = value;
        }

        public static void Quit()
        {
            Engine.Quit = true;
            Engine.Phone("the game quits");
        }
    }

    // Kept in a file in Application.persistentDataPath.
    public static class PlayerPrefs
    {
        static string FilePath => Path.Combine(Application.persistentDataPath, "PlayerPrefs.txt");

        static Dictionary<string, string> Read() => File.Exists(FilePath)
            ? File.ReadAllLines(FilePath).Select(l => l.Split('=', 2)).ToDictionary(p => p[0], p => p[1])
            : new Dictionary<string, string>();

        public static int GetInt(string key, int defaultValue) => Read().TryGetValue(key, out var v) ? int.Parse(v) : defaultValue;

        /// <summary>
        /// The whole file is rewritten at once, whereas Unity holds changes in memory until
        /// PlayerPrefs.Save or quit.
        /// </summary>
        public static void SetInt(string key, int value)
        {
            var prefs = Read();
            prefs[key] = value.ToString();
            File.WriteAllLines(FilePath, prefs.Select(p => p.Key + "=" + p.Value));
        }
    }

    public static class Handheld
    {
        public static void Vibrate() => Engine.Phone("the phone vibrates");
    }

    public static class AudioListener
    {
        public static float volume = 1;
    }

    // The phone's Java side: a call is reported; finishAndRemoveTask ends the game.
    public class AndroidJavaObject
    {
        readonly string name;

        public AndroidJavaObject(string className) => name = className;

        public T GetStatic<T>(string fieldName) => (T)(object)new AndroidJavaObject(name + "." + fieldName);

        public void Call(string methodName, params object[] args)
        {
            Engine.Phone("android: " + name + "." + methodName + "()");
            if (methodName == "finishAndRemoveTask") Engine.Quit = true;
        }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className) { }
    }
}
