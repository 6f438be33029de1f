// Stand-in for Unity's runtime services and plain components: time, input, log, PlayerPrefs, resources, audio, colliders, animation, leaderboards.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.Json.Serialization.Metadata;

namespace UnityEngine
{
    /// <summary>
    /// Imitates Unity's runtime services with static state. Time has internal setters, and Input
    /// keeps the axes, buttons and keys the host sets, with pressed keys cleared at EndFrame.
    /// PlayerPrefs keeps its values in a JSON file, colliders test sphere and box overlaps from
    /// transform position and scale, and audio, animation and leaderboards only record what they
    /// are asked to do.
    /// </summary>
    public static class Time
    {
        public static float deltaTime { get; internal set; }
        public static float time { get; internal set; }
        public static float unscaledTime { get; internal set; }
        /// <summary>
        /// Read-only here and taken from Engine.FrameTime, unlike Unity, where fixedDeltaTime can
        /// be set.
        /// </summary>
        public static float fixedDeltaTime { get { return Engine.FrameTime; } }
        public static float timeScale = 1f;
    }

    public enum KeyCode { None, Q, Escape, Space, Return }

    public static class Input
    {
        static Dictionary<string, float> axes = new Dictionary<string, float>();
        static HashSet<string> buttons = new HashSet<string>();
        static HashSet<KeyCode> keysDown = new HashSet<KeyCode>();

        public static float GetAxis(string axisName) { float v; return axes.TryGetValue(axisName, out v) ? v : 0f; }
        public static bool GetButton(string buttonName) { return buttons.Contains(buttonName); }
        public static bool GetKeyDown(KeyCode key) { return keysDown.Contains(key); }

        /// <summary>The player's devices, as the host reads them from typed commands.</summary>
        public static void SetAxis(string axisName, float value) { axes[axisName] = value; }
        public static void SetButton(string buttonName, bool held) { if (held) buttons.Add(buttonName); else buttons.Remove(buttonName); }
        public static void PressKey(KeyCode key) { keysDown.Add(key); }
        internal static void EndFrame() { keysDown.Clear(); }
        internal static void Reset() { axes.Clear(); buttons.Clear(); keysDown.Clear(); }
    }

    public static class Debug
    {
        public static void Log(object message) { Console.Error.WriteLine(message); }
        public static void LogWarning(object message) { Console.Error.WriteLine("Warning: " + message); }
        public static void LogError(object message) { Console.Error.WriteLine("Error: " + message); }
        public static void LogException(Exception e) { Console.Error.WriteLine("Exception: " + e); }
    }

    public static class Application
    {
        /// <summary>
        /// A settable field here, unlike Unity's read-only property; PlayerPrefs rereads its file
        /// whenever this path changes.
        /// </summary>
        public static string persistentDataPath = Path.Combine(Path.GetTempPath(), "game-data");
        /// <summary>
        /// Does nothing here, unlike Unity, where it closes a running player.
        /// </summary>
        public static void Quit() { }
    }

    /// <summary>Keeps key/value pairs in a JSON file under Application.persistentDataPath, written on every change.</summary>
    public static class PlayerPrefs
    {
        static Dictionary<string, string> values;
        static string loadedFrom;

        static string FilePath { get { return Path.Combine(Application.persistentDataPath, "PlayerPrefs.json"); } }

        static Dictionary<string, string> Values
        {
            get
            {
                if (values == null || loadedFrom != FilePath)
                {
                    loadedFrom = FilePath;
                    values = File.Exists(FilePath) ? JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(FilePath)) : new Dictionary<string, string>();
                }
                return values;
            }
        }

        static void Set(string key, string value)
        {
            Values[key] = value;
            Directory.CreateDirectory(Application.persistentDataPath);
            File.WriteAllText(FilePath, JsonSerializer.Serialize(values));
        }

        public static void SetInt(string key, int value) { Set(key, value.ToString()); }
        public static void SetFloat(string key, float value) { Set(key, value.ToString("R", System.Globalization.CultureInfo.InvariantCulture)); }
        public static void SetString(string key, string value) { Set(key, value); }
        public static int GetInt(string key, int defaultValue = 0) { string v; int r; return Values.TryGetValue(key, out v) && int.TryParse(v, out r) ? r : defaultValue; }
        public static float GetFloat(string key, float defaultValue = 0f)
        {
            string v; float r;
            return Values.TryGetValue(key, out v) && float.TryParse(v, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out r) ? r : defaultValue;
        }
        public static string GetString(string key, string defaultValue = "") { string v; return Values.TryGetValue(key, out v) ? v : defaultValue; }
        public static bool HasKey(string key) { return Values.ContainsKey(key); }
        public static void Save() { }
    }

    /// <summary>Serializes the public and [SerializeField] fields of [Serializable] classes, as Unity's serializer does; no constructor is needed to read them back.</summary>
    public static class JsonUtility
    {
        /// <summary>
        /// System.Text.Json also writes public properties, unlike Unity's JsonUtility, which writes
        /// fields only.
        /// </summary>
        static JsonSerializerOptions options = new JsonSerializerOptions
        {
            IncludeFields = true,
            TypeInfoResolver = new DefaultJsonTypeInfoResolver
            {
                Modifiers = { ti => { if (ti.Kind == JsonTypeInfoKind.Object && ti.Type.GetConstructor(Type.EmptyTypes) == null && !ti.Type.IsValueType) ti.CreateObject = () => RuntimeHelpers.GetUninitializedObject(ti.Type); } }
            }
        };
        public static string ToJson(object obj) { return JsonSerializer.Serialize(obj, obj.GetType(), options); }
        public static T FromJson<T>(string json) { return JsonSerializer.Deserialize<T>(json, options); }
    }

    public class Sprite : Object { }
    public class Material : Object { }

    public static class Resources
    {
        /// <summary>The art is not in the repository: every sprite is a blank placeholder named by its path.</summary>
        public static T Load<T>(string path) where T : Object
        {
            if (typeof(T) == typeof(Sprite)) return (T)(Object)new Sprite { name = path };
            return null;
        }
    }

    public class Renderer : Component
    {
        public bool enabled = true;
        public Material material;
    }
    public class SkinnedMeshRenderer : Renderer { }
    public class Terrain : Behaviour { }
    public class Canvas : Behaviour { }
    public class CanvasRenderer : Component { }

    public class TextMesh : Component
    {
        public string text = "";
        public Color color = Color.white;
    }

    /// <summary>Records what was played; there are no clips.</summary>
    public class Animation : Behaviour, System.Collections.IEnumerable
    {
        public List<string> played = new List<string>();
        public bool isPlaying;
        List<AnimationState> states = new List<AnimationState> { new AnimationState() };
        public bool Play() { played.Add("default"); isPlaying = true; return true; }
        public void Stop() { isPlaying = false; }
        public System.Collections.IEnumerator GetEnumerator() { return states.GetEnumerator(); }
    }

    public class AnimationState
    {
        public float time;
    }

    /// <summary>Records the triggers set; there is no state machine.</summary>
    public class Animator : Behaviour
    {
        public List<string> triggers = new List<string>();
        public Dictionary<string, float> floats = new Dictionary<string, float>();
        public void SetTrigger(string name) { triggers.Add(name); }
        public void SetFloat(string name, float value) { floats[name] = value; }
        public void SetBool(string name, bool value) { floats[name] = value ? 1 : 0; }
    }

    public class AudioClip : Object
    {
        public float length { get; private set; }
        /// <summary>
        /// Keeps only the name and a length of lengthSamples / frequency seconds; channels and
        /// stream are ignored and no sample data exists, unlike Unity.
        /// </summary>
        public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool stream)
        {
            return new AudioClip { name = name, length = (float)lengthSamples / frequency };
        }
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public float volume = 1f;
        public bool loop;
        float endsAt = -1f;
        public List<AudioClip> oneShots = new List<AudioClip>();

        /// <summary>
        /// loop is not consulted, so even a looping source stops reporting play one clip length
        /// after Play, unlike Unity.
        /// </summary>
        public bool isPlaying { get { return clip != null && Time.time < endsAt; } }
        public void Play() { endsAt = clip == null ? -1f : Time.time + clip.length; }
        public void Stop() { endsAt = -1f; }
        public void PlayOneShot(AudioClip c) { oneShots.Add(c); }
    }

    public class Collider : Component
    {
        public bool enabled = true;
        public bool isTrigger;
        public Vector3 center;

        internal Vector3 Centre { get { return transform.position + Vector3.Scale(transform.lossyScale, center); } }

        /// <summary>
        /// Boxes are axis-aligned here and the center offset is scaled but not turned, unlike
        /// Unity's boxes, which rotate with their transform.
        /// </summary>
        internal static bool Overlap(Collider a, Collider b)
        {
            if (a is BoxCollider && b is SphereCollider) return Overlap(b, a);
            if (a is SphereCollider s)
            {
                float r = s.WorldRadius;
                if (b is SphereCollider s2) return Vector3.Distance(s.Centre, s2.Centre) <= r + s2.WorldRadius;
                Vector3 c = s.Centre, lo = ((BoxCollider)b).Min, hi = ((BoxCollider)b).Max;
                Vector3 p = new Vector3(Mathf.Clamp(c.x, lo.x, hi.x), Mathf.Clamp(c.y, lo.y, hi.y), Mathf.Clamp(c.z, lo.z, hi.z));
                return Vector3.Distance(c, p) <= r;
            }
            BoxCollider x = (BoxCollider)a, y = (BoxCollider)b;
            return x.Min.x <= y.Max.x && y.Min.x <= x.Max.x && x.Min.y <= y.Max.y && y.Min.y <= x.Max.y && x.Min.z <= y.Max.z && y.Min.z <= x.Max.z;
        }
    }

    public class SphereCollider : Collider
    {
        public float radius = 0.5f;
        internal float WorldRadius { get { Vector3 s = transform.lossyScale; return radius * Mathf.Max(Mathf.Abs(s.x), Mathf.Max(Mathf.Abs(s.y), Mathf.Abs(s.z))); } }
    }

    public class BoxCollider : Collider
    {
        public Vector3 size = Vector3.one;
        Vector3 Half { get { Vector3 h = Vector3.Scale(transform.lossyScale, size) * 0.5f; return new Vector3(Mathf.Abs(h.x), Mathf.Abs(h.y), Mathf.Abs(h.z)); } }
        internal Vector3 Min { get { return Centre - Half; } }
        internal Vector3 Max { get { return Centre + Half; } }
    }

    /// <summary>Leaderboards: records each reported score and logs it; there is no service.</summary>
    public static class Social
    {
        public static List<KeyValuePair<string, long>> reported = new List<KeyValuePair<string, long>>();
        public static void ReportScore(long score, string board, Action<bool> callback)
        {
            reported.Add(new KeyValuePair<string, long>(board, score));
            Debug.Log("Social: score " + score + " reported to " + board);
            if (callback != null) callback(true);
        }
    }

    public class AsyncOperation : YieldInstruction
    {
        internal string sceneName;
        public float progress { get; internal set; }
        public bool isDone { get; internal set; }
        public bool allowSceneActivation = true;
    }
}
