// Stand-in for Unity's static services: Time (simulated frame by frame), Input (presses and keys
// given by the host), Screen, Application (scene loading through the host; OpenURL and Quit are
// recorded), PlayerPrefs (kept in a file under Application.persistentDataPath), Debug (printed),
// GUI.TextField (returns what the host typed), Handheld.Vibrate (recorded), and Physics /
// Physics2D queries that report the pressed object through its enabled collider of their kind.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace UnityEngine
{
    public static class Time
    {
        static float scale = 1f;
        public static float time { get; private set; }
        public static float unscaledTime { get; private set; }
        public static float deltaTime { get; private set; }
        public static float unscaledDeltaTime { get; private set; }
        public static float timeScale { get => scale; set => scale = value; }
        public static int captureFramerate { get; set; }
        internal static void Advance(float step)
        {
            unscaledDeltaTime = step;
            unscaledTime += step;
            deltaTime = step * scale;
            time += deltaTime;
        }
        internal static void Reset() { scale = 1f; time = unscaledTime = deltaTime = unscaledDeltaTime = 0f; captureFramerate = 0; }
    }

    public enum KeyCode { None = 0, Escape = 27 }

    public static class Input
    {
        static GameObject queuedTarget, pressedTarget;
        static Vector3? queuedPoint;
        static readonly HashSet<KeyCode> queuedKeys = new HashSet<KeyCode>(), keysDown = new HashSet<KeyCode>();
        static bool mouseDown;
        public static Vector3 mousePosition { get; private set; }
        internal static GameObject PressedObject => mouseDown ? pressedTarget : null;

        public static bool GetMouseButtonDown(int button) => button == 0 && mouseDown;
        public static bool GetKeyDown(KeyCode key) => keysDown.Contains(key);

        internal static void QueuePress(GameObject target, Vector3 point) { queuedTarget = target; queuedPoint = point; }
        internal static void QueueKey(KeyCode key) => queuedKeys.Add(key);
        internal static void BeginFrame()
        {
            mouseDown = queuedPoint.HasValue;
            if (mouseDown) { mousePosition = queuedPoint.Value; pressedTarget = queuedTarget; }
            queuedPoint = null; queuedTarget = null;
            keysDown.Clear();
            keysDown.UnionWith(queuedKeys);
            queuedKeys.Clear();
        }
        internal static void EndFrame() { mouseDown = false; pressedTarget = null; keysDown.Clear(); }
        internal static void Reset() { EndFrame(); queuedTarget = null; queuedPoint = null; queuedKeys.Clear(); mousePosition = Vector3.zero; }
    }

    public static class Screen
    {
        /// <summary>
        /// Unity's Screen.width and height are read-only. Here they are settable and reset to 1080
        /// by 1920.
        /// </summary>
        public static int width { get; set; } = 1080;
        public static int height { get; set; } = 1920;
        public static int sleepTimeout { get; set; }
        internal static void Reset() { width = 1080; height = 1920; sleepTimeout = 0; }
    }

    public static class QualitySettings
    {
        public static int vSyncCount { get; set; }
    }

    public static class Application
    {
        public static string persistentDataPath { get; set; } = Path.Combine(Path.GetTempPath(), "game-data");
        public static int loadedLevel { get; internal set; }
        public static string loadedLevelName { get; internal set; } = string.Empty;
        public static bool isEditor => false;
        public static int targetFrameRate { get; set; } = -1;
        /// <summary>Every URL the game asked to open, in order.</summary>
        public static readonly List<string> OpenedUrls = new List<string>();
        public static bool HasQuit { get; private set; }

        public static void LoadLevel(int index) => Host.LoadLevel(index, false);
        public static void LoadLevel(string name) => Host.LoadLevel(name, false);
        public static void LoadLevelAdditive(int index) => Host.LoadLevel(index, true);
        public static void LoadLevelAdditive(string name) => Host.LoadLevel(name, true);
        public static void OpenURL(string url) { OpenedUrls.Add(url); Debug.Log("[Application] OpenURL " + url); }
        public static void Quit() { HasQuit = true; Debug.Log("[Application] Quit"); }
        internal static void Reset() { OpenedUrls.Clear(); HasQuit = false; loadedLevel = 0; loadedLevelName = string.Empty; }
    }


    public static class Handheld
    {
        public static int Vibrations { get; internal set; }
        public static void Vibrate() { Vibrations++; Debug.Log("[Handheld] Vibrate"); }
    }

    public static class PlayerPrefs
    {
        static readonly Dictionary<string, object> values = new Dictionary<string, object>();
        static string FilePath => Path.Combine(Application.persistentDataPath, "PlayerPrefs.txt");

        public static int GetInt(string key) => GetInt(key, 0);
        public static int GetInt(string key, int defaultValue) => values.TryGetValue(key, out object v) && v is int i ? i : defaultValue;
        public static string GetString(string key) => GetString(key, string.Empty);
        public static string GetString(string key, string defaultValue) => values.TryGetValue(key, out object v) && v is string s ? s : defaultValue;
        public static void SetInt(string key, int value) => values[key] = value;
        public static void SetString(string key, string value) => values[key] = value ?? string.Empty;
        public static void DeleteAll() => values.Clear();

        // One line per key: type letter, key and value, tab separated, with tabs, newlines and
        // backslashes escaped.
        public static void Save()
        {
            Directory.CreateDirectory(Application.persistentDataPath);
            var sb = new StringBuilder();
            foreach (var kv in values)
            {
                string type = kv.Value is int ? "i" : "s";
                string value = Convert.ToString(kv.Value, CultureInfo.InvariantCulture);
                sb.Append(type).Append('\t').Append(Escape(kv.Key)).Append('\t').Append(Escape(value)).Append('\n');
            }
            File.WriteAllText(FilePath, sb.ToString());
        }

        internal static void Load()
        {
            values.Clear();
            if (!File.Exists(FilePath)) return;
            foreach (string line in File.ReadAllLines(FilePath))
            {
                string[] p = line.Split('\t');
                if (p.Length != 3) continue;
                string key = Unescape(p[1]), value = Unescape(p[2]);
                values[key] = p[0] == "i" ? int.Parse(value, CultureInfo.InvariantCulture) : (object)value;
            }
        }
        internal static void Reset() => values.Clear();

        static string Escape(string s) => s.Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\n", "\\n").Replace("\r", "\\r");
        static string Unescape(string s)
        {
            var sb = new StringBuilder();
            for (int i = 0; i < s.Length; i++)
            {
                if (s[i] != '\\' || i + 1 == s.Length) { sb.Append(s[i]); continue; }
                char c = s[++i];
                sb.Append(c == 't' ? '\t' : c == 'n' ? '\n' : c == 'r' ? '\r' : c);
            }
            return sb.ToString();
        }
    }

    public static class Debug
    {
        /// <summary>Where the game's log goes; the example prints it, tests may read it.</summary>
        public static Action<string> Sink = Console.WriteLine;
        public static readonly List<string> Lines = new List<string>();
        static void Write(string text)
        {
            lock (Lines)
            {
                Lines.Add(text);
                if (Lines.Count > 5000) Lines.RemoveRange(0, 1000);
                Sink?.Invoke(text);
            }
        }
        public static void Log(object message) => Write(Convert.ToString(message, CultureInfo.InvariantCulture));
        public static void LogError(object message) => Write("Error: " + message);
        public static void LogException(Exception e) => Write("Exception: " + e);
    }

    public class GUIStyle { public int fontSize { get; set; } }

    public static class GUI
    {
        internal static string typed;
        public static string TextField(Rect position, string text) => TextField(position, text, int.MaxValue, null);
        public static string TextField(Rect position, string text, int maxLength, GUIStyle style)
        {
            if (typed == null) return text;
            string result = typed.Length > maxLength ? typed.Substring(0, maxLength) : typed;
            typed = null;
            return result;
        }
        internal static void Reset() => typed = null;
    }

    public struct RaycastHit
    {
        public Collider collider { get; internal set; }
        public Vector3 point { get; internal set; }
        public float distance { get; internal set; }
        public Transform transform => collider?.transform;
    }

    public struct RaycastHit2D
    {
        public Collider2D collider { get; internal set; }
        public Vector2 point { get; internal set; }
        public float distance { get; internal set; }
        public Transform transform => collider?.transform;
        public static implicit operator bool(RaycastHit2D hit) => hit.collider != null;
    }

    public struct LayerMask
    {
        public int value;
        public static implicit operator int(LayerMask m) => m.value;
        public static implicit operator LayerMask(int v) => new LayerMask { value = v };
    }

    public static class Physics
    {
        static Collider PressedCollider()
        {
            GameObject go = Input.PressedObject;
            return go != null && go.activeInHierarchy ? go.components.OfType<Collider>().FirstOrDefault(c => c.enabled && !c.destroyed) : null;
        }
        /// <summary>
        /// Origin, direction and maxDistance are ignored. The hit is the first enabled collider on
        /// the object pressed this frame, with its point set to that collider's transform position
        /// and a distance of 0.
        /// </summary>
        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance)
        {
            Collider c = PressedCollider();
            hitInfo = c == null ? default : new RaycastHit { collider = c, point = c.transform.position, distance = 0f };
            return c != null;
        }
    }

    public static class Physics2D
    {
        static Collider2D PressedCollider()
        {
            GameObject go = Input.PressedObject;
            return go != null && go.activeInHierarchy ? go.components.OfType<Collider2D>().FirstOrDefault(c => c.enabled && !c.destroyed) : null;
        }
        /// <summary>
        /// The point is ignored, and the layer mask and geometry are ignored in Raycast too. Both
        /// report the pressed object's first enabled 2D collider.
        /// </summary>
        public static Collider2D OverlapPoint(Vector2 point) => PressedCollider();
        public static RaycastHit2D Raycast(Vector2 origin, Vector2 direction, float distance, int layerMask)
        {
            Collider2D c = PressedCollider();
            return c == null ? default : new RaycastHit2D { collider = c, point = c.transform.position, distance = 0f };
        }
    }
}
