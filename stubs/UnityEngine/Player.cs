// Stand-in for the Unity player's services: input, time, log, scenes and saved values. The device
// readings (keys, gyro, platform) are set by the host; no scene exists, so the scene asked for and a
// request to quit are only recorded.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public static class Input
    {
        public static bool anyKeyDown;
        public static readonly Gyroscope gyro = new Gyroscope();
    }

    public class Gyroscope
    {
        public bool enabled;
        public Quaternion attitude = Quaternion.identity;
    }

    public static class Time
    {
        public static readonly float deltaTime = 1f / 60;
    }

    public static class Debug
    {
        public static void Log(object message) => System.Console.WriteLine(message);
    }

    public static class Application
    {
        public static bool isMobilePlatform;
        public static string requestedLevel;
        public static bool quitRequested;

        public static void LoadLevel(string name) => requestedLevel = name;
        public static void Quit() => quitRequested = true;
    }

    // Saved values last from one run to the next, as Unity keeps them between launches: in a file of
    // the working directory, read at the first use and written by Save.
    public static class PlayerPrefs
    {
        const string FileName = "PlayerPrefs.txt";
        static readonly Dictionary<string, float> values = File.Exists(FileName)
            ? File.ReadAllLines(FileName).Select(line => line.Split('='))
                .ToDictionary(pair => pair[0], pair => float.Parse(pair[1], CultureInfo.InvariantCulture))
            : new Dictionary<string, float>();

        public static float GetFloat(string key, float defaultValue) =>
            values.TryGetValue(key, out float value) ? value : defaultValue;

        public static void SetFloat(string key, float value) => values[key] = value;

        public static void DeleteAll() => values.Clear();

        public static void Save() => File.WriteAllLines(FileName,
            values.Select(pair => pair.Key + "=" + pair.Value.ToString(CultureInfo.InvariantCulture)));
    }
}

// Imported by scripts in src/; nothing in them is called.
namespace UnityEngine.SceneManagement
{
    public static class SceneManager { }
}

namespace UnityEngine.SocialPlatforms
{
    public interface ISocialPlatform { }
}
