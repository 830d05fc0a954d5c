// Stand-in for Unity's static services (UnityEngine): the application, input, screen, time, the
// log, saved preferences and the web helpers, on a 480 x 800 Android phone.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace UnityEngine
{
    public enum RuntimePlatform { Android }

    public enum KeyCode { Escape }

    public static class Application
    {
        public const string DataFolderVariable = "GAME_DATA_DIR";

        /// <summary>
        /// Always Android in this stub, whatever machine it runs on, unlike Unity, which reports
        /// the real platform.
        /// </summary>
        public static RuntimePlatform platform { get { return RuntimePlatform.Android; } }

        /// <summary>From GAME_DATA_DIR, else a folder under the user's local data.</summary>
        public static string persistentDataPath
        {
            get
            {
                string path = Environment.GetEnvironmentVariable(DataFolderVariable);
                if (string.IsNullOrEmpty(path))
                    path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "unity-player-data");
                Directory.CreateDirectory(path);
                return path;
            }
        }

        /// <summary>Takes effect at the end of the frame.</summary>
        public static void LoadLevel(int index) { Engine.pendingLevel = index; }
        /// <summary>
        /// Nothing is opened in this stub, whereas Unity hands the URL to the system.
        /// </summary>
        public static void OpenURL(string url) { Engine.Report("open URL " + url); }
        /// <summary>
        /// Only raises a flag that the host reads through HasQuit, whereas Unity ends the
        /// application.
        /// </summary>
        public static void Quit() { Engine.Report("quit"); Engine.quit = true; }

        /// <summary>Writes a blank PNG of the screen's size under the data folder at the end of the frame.</summary>
        public static void CaptureScreenshot(string filename)
        {
            Engine.AtEndOfFrame(() =>
            {
                string path = Path.Combine(persistentDataPath, filename);
                File.WriteAllBytes(path, Texture2D.BlankPng(Screen.width, Screen.height));
                Engine.ScreenshotWritten?.Invoke(path);
            });
        }
    }

    public static class Input
    {
        internal static readonly HashSet<KeyCode> held = new HashSet<KeyCode>();
        internal static readonly HashSet<KeyCode> pressedThisFrame = new HashSet<KeyCode>();
        public static Vector3 mousePosition { get; internal set; }
        public static bool GetKey(KeyCode key) { return held.Contains(key); }
        public static bool GetKeyDown(KeyCode key) { return pressedThisFrame.Contains(key); }
    }

    public static class Screen
    {
        public static int width { get { return 480; } }
        public static int height { get { return 800; } }
        public static bool showCursor { get; set; }
    }

    public static class Time
    {
        public const int FramesPerSecond = 60;
        /// <summary>
        /// Fixed at one sixtieth of a second here, whereas Unity measures each frame's duration.
        /// </summary>
        public static float deltaTime { get { return 1f / FramesPerSecond; } }
        public static float time { get; internal set; }
    }

    public static class Debug
    {
        public static void Log(object message) { Console.Error.WriteLine(message); }
    }

    /// <summary>Keys live in a file under the data folder, so they outlive a run.</summary>
    public static class PlayerPrefs
    {
        static Dictionary<string, string> values;
        static string loadedFrom;

        static string FilePath { get { return Path.Combine(Application.persistentDataPath, "playerprefs.txt"); } }

        static Dictionary<string, string> Values
        {
            get
            {
                string path = FilePath;
                if (values == null || loadedFrom != path)
                {
                    values = File.Exists(path)
                        ? File.ReadAllLines(path).Select(l => l.Split('\t')).ToDictionary(p => p[0], p => Unescape(p[1]))
                        : new Dictionary<string, string>();
                    loadedFrom = path;
                }
                return values;
            }
        }

        static void Set(string key, string value)
        {
            Values[key] = value;
            File.WriteAllLines(FilePath, values.Select(p => p.Key + "\t" + p.Value.Replace("\\", "\\\\").Replace("\n", "\\n")));
        }

        static string Unescape(string s) { return s.Replace("\\n", "\n").Replace("\\\\", "\\"); }

        public static bool HasKey(string key) { return Values.ContainsKey(key); }
        public static int GetInt(string key, int defaultValue = 0)
        {
            return Values.TryGetValue(key, out string v) && int.TryParse(v, out int i) ? i : defaultValue;
        }
        public static void SetInt(string key, int value) { Set(key, value.ToString(CultureInfo.InvariantCulture)); }
        public static string GetString(string key, string defaultValue = "")
        {
            return Values.TryGetValue(key, out string v) ? v : defaultValue;
        }
        public static void SetString(string key, string value) { Set(key, value); }
    }

    public class WWW
    {
        /// <summary>Encodes as a form value: space as "+", other unsafe bytes as %xx.</summary>
        public static string EscapeURL(string s)
        {
            StringBuilder sb = new StringBuilder();
            foreach (byte b in Encoding.UTF8.GetBytes(s))
            {
                char c = (char)b;
                if (char.IsAsciiLetterOrDigit(c) || c == '-' || c == '_' || c == '.' || c == '*') sb.Append(c);
                else if (c == ' ') sb.Append('+');
                else sb.Append('%').Append(b.ToString("x2"));
            }
            return sb.ToString();
        }
    }

    public class WWWForm
    {
        public readonly List<KeyValuePair<string, string>> fields = new List<KeyValuePair<string, string>>();
        public readonly List<KeyValuePair<string, byte[]>> files = new List<KeyValuePair<string, byte[]>>();
        public void AddField(string fieldName, string value) { fields.Add(new KeyValuePair<string, string>(fieldName, value)); }
        public void AddBinaryData(string fieldName, byte[] contents, string fileName)
        {
            // The file name is dropped in this stub, whereas Unity sends it along with the data.
            files.Add(new KeyValuePair<string, byte[]>(fieldName, contents));
        }
    }
}
