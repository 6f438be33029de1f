using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

namespace Host
{
    /// <summary>
    /// Starts the game as Unity would and turns typed commands into the player's input; answers
    /// with what the screen shows.
    /// </summary>
    public static class GameHost
    {
        /// <summary>Drag handlers of scroll panels, by the panel's object (begin, end), as the scene's event triggers wire them.</summary>
        public static Dictionary<GameObject, (Action begin, Action end)> dragHandlers = new Dictionary<GameObject, (Action, Action)>();

        /// <summary>Frames run after each input, so what it starts (a panel's Start, a scene load) has shown.</summary>
        const int Settle = 3;

        public static void Start(string dataDir, int? seed)
        {
            Engine.Reset();
            dragHandlers.Clear();
            Application.persistentDataPath = dataDir;
            if (seed.HasValue) UnityEngine.Random.InitState(seed.Value);
            Scenes.RegisterAll();
            Scenes.Persistent();
            SceneManager.Load("Intro");
            Engine.Frame();
        }

        public static void Frames(int count)
        {
            for (int i = 0; i < count; i++) Engine.Frame();
        }

        public static void Wait(float seconds)
        {
            Frames((int)Math.Ceiling(seconds / Engine.FrameTime - 1e-4));
        }

        /// <summary>
        /// The active object at a path of names from a root; "name#N" is the N-th (from 1) of
        /// siblings sharing a name, as show prints them.
        /// </summary>
        public static GameObject Find(string path)
        {
            IEnumerable<Transform> level = Engine.Roots.Select(g => g.transform);
            Transform found = null;
            foreach (string part in path.Trim('/').Split('/'))
            {
                string name = part;
                int nth = 1, hash = part.LastIndexOf('#');
                if (hash > 0 && int.TryParse(part.Substring(hash + 1), out nth)) name = part.Substring(0, hash);
                else nth = 1;
                found = level.Where(t => t.name == name && t.gameObject.activeInHierarchy).Skip(nth - 1).FirstOrDefault();
                if (found == null) return null;
                level = found.Cast<Transform>();
            }
            return found == null ? null : found.gameObject;
        }

        static string PathOf(Transform t)
        {
            IEnumerable<Transform> siblings = t.parent == null ? Engine.Roots.Select(g => g.transform) : t.parent.Cast<Transform>();
            List<Transform> same = siblings.Where(s => s.name == t.name && s.gameObject.activeInHierarchy).ToList();
            string name = same.Count > 1 ? t.name + "#" + (same.IndexOf(t) + 1) : t.name;
            return (t.parent == null ? "" : PathOf(t.parent)) + "/" + name;
        }

        /// <summary>One line an active object: its path and what a player would read on it.</summary>
        public static string Show(string path = null)
        {
            StringBuilder sb = new StringBuilder();
            IEnumerable<GameObject> roots = path == null ? Engine.Roots : new[] { Find(path) };
            foreach (GameObject go in roots)
            {
                if (go == null) { sb.AppendLine("no object at " + path); continue; }
                ShowTree(go, sb);
            }
            return sb.ToString();
        }

        static void ShowTree(GameObject go, StringBuilder sb)
        {
            if (!go.activeInHierarchy) return;
            List<string> parts = new List<string> { PathOf(go.transform) };
            foreach (Component c in go.GetComponents<Component>())
            {
                if (c is Graphic g && !g.enabled) continue;
                if (c is Text t && t.text.Length > 0) parts.Add("text=\"" + t.text + "\"");
                else if (c is Button b) parts.Add(b.interactable && b.enabled ? "[button]" : "[button, not interactable]");
                else if (c is Image i)
                {
                    if (i.sprite != null) parts.Add("sprite=" + i.sprite.name);
                    if (i.fillAmount < 1f) parts.Add("fill=" + i.fillAmount.ToString("0.00", CultureInfo.InvariantCulture));
                }
                else if (c is Slider s) parts.Add("slider=" + s.value.ToString("0.##", CultureInfo.InvariantCulture));
                else if (c is InputField f) parts.Add("input=\"" + f.text + "\"");
                else if (c is TextMesh m) parts.Add("text=\"" + m.text + "\"");
            }
            if (!(go.transform is RectTransform)) parts.Add("pos=" + go.transform.position);
            bool blank = parts.Count == 1 && go.GetComponents<Graphic>().Length > 0 && go.GetComponents<Selectable>().Length == 0;
            if (!blank) sb.AppendLine(string.Join(" ", parts));
            foreach (Transform child in go.transform) ShowTree(child.gameObject, sb);
        }

        /// <summary>Runs one typed command and returns what it prints; null for quit.</summary>
        public static string Run(string line)
        {
            string[] words = line.Trim().Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0) return "";
            string arg(int i) { return i < words.Length ? words[i] : throw new ArgumentException("missing argument " + i + " of " + words[0]); }
            float num(int i) { return float.Parse(arg(i), CultureInfo.InvariantCulture); }
            switch (words[0])
            {
                case "quit":
                    return null;
                case "show":
                    return Show(words.Length > 1 ? words[1] : null).TrimEnd('\n');
                case "scene":
                    return SceneManager.GetActiveScene().name;
                case "wait":
                    Wait(num(1));
                    return "waited " + arg(1) + " s";
                case "axis":
                    Input.SetAxis("Horizontal", num(1));
                    Input.SetAxis("Vertical", num(2));
                    Frames(Settle);
                    return "axis " + arg(1) + " " + arg(2);
                case "hold":
                case "release":
                    Input.SetButton(arg(1), words[0] == "hold");
                    Frames(Settle);
                    return words[0] + " " + arg(1);
                case "key":
                    Input.PressKey((KeyCode)Enum.Parse(typeof(KeyCode), arg(1), true));
                    Frames(Settle);
                    return "key " + arg(1);
                case "click":
                    return Click(arg(1));
                case "type":
                    return TypeText(arg(1), string.Join(" ", words.Skip(2)));
                case "slide":
                    return Slide(arg(1), num(2));
                case "drag":
                    return Drag(arg(1), num(2));
                case "call":
                    return Call(arg(1), arg(2), words.Skip(3).ToArray());
                default:
                    return "unknown command: " + words[0];
            }
        }

        /// <summary>The control at path, or null with what a player would meet instead: nothing there, or a control that is off.</summary>
        static T Usable<T>(string path, out string refusal) where T : Selectable
        {
            GameObject go = Find(path);
            T c = go == null ? null : go.GetComponent<T>();
            refusal = go == null ? "no active object at " + path + "; nothing happens"
                    : c == null ? "no " + typeof(T).Name + " at " + path + "; nothing happens"
                    : !c.isActiveAndEnabled || !c.interactable ? path + " is not interactable; nothing happens" : null;
            return refusal == null ? c : null;
        }

        static string Click(string path)
        {
            string refusal;
            Button b = Usable<Button>(path, out refusal);
            if (b == null) return refusal;
            b.onClick.Invoke();
            Frames(Settle);
            return "clicked " + path;
        }

        static string TypeText(string path, string text)
        {
            string refusal;
            InputField f = Usable<InputField>(path, out refusal);
            if (f == null) return refusal;
            f.text = text;
            f.onEndEdit.Invoke(text);
            Frames(Settle);
            return "typed \"" + text + "\" into " + path;
        }

        static string Slide(string path, float value)
        {
            string refusal;
            Slider s = Usable<Slider>(path, out refusal);
            if (s == null) return refusal;
            s.value = value;
            Frames(Settle);
            return path + " at " + s.value.ToString(CultureInfo.InvariantCulture);
        }

        static string Drag(string path, float dx)
        {
            GameObject go = Find(path);
            (Action begin, Action end) h;
            if (go == null || !dragHandlers.TryGetValue(go, out h)) return "nothing to drag at " + path;
            RectTransform rt = (RectTransform)go.transform;
            h.begin();
            const int steps = 10;
            for (int i = 0; i < steps; i++)
            {
                rt.anchoredPosition = rt.anchoredPosition + new Vector2(dx / steps, 0);
                Frames(1);
            }
            h.end();
            Frames(Settle);
            return "dragged " + path + " by " + dx.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>Calls a public method of a component at path, as another part of the program would.</summary>
        static string Call(string path, string method, string[] args)
        {
            GameObject go = Find(path);
            if (go == null) return "no active object at " + path;
            foreach (Component c in go.GetComponents<Component>())
            {
                foreach (MethodInfo m in c.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public).Where(x => x.Name == method))
                {
                    ParameterInfo[] ps = m.GetParameters();
                    if (ps.Count(p => !p.ParameterType.IsByRef) != args.Length) continue;
                    object[] values = new object[ps.Length];
                    int next = 0;
                    for (int i = 0; i < ps.Length; i++)
                        values[i] = ps[i].ParameterType.IsByRef ? null : Convert(args[next++], ps[i].ParameterType);
                    object result = m.Invoke(c, values);
                    Frames(Settle);
                    StringBuilder sb = new StringBuilder();
                    sb.Append(method).Append(" returned ").Append(m.ReturnType == typeof(void) ? "nothing" : Describe(result, ""));
                    for (int i = 0; i < ps.Length; i++)
                        if (ps[i].ParameterType.IsByRef) sb.Append("\n").Append(ps[i].Name).Append(" = ").Append(Describe(values[i], ""));
                    return sb.ToString();
                }
            }
            return "no public method " + method + " taking " + args.Length + " arguments at " + path;
        }

        static object Convert(string text, Type type)
        {
            if (type == typeof(string)) return text;
            if (type.IsEnum) return Enum.Parse(type, text, true);
            return System.Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
        }

        static string Describe(object value, string indent)
        {
            if (value == null) return "null";
            if (value is string || value.GetType().IsPrimitive || value.GetType().IsEnum || value is DateTime) return System.Convert.ToString(value, CultureInfo.InvariantCulture);
            string inner = indent + "  ";
            if (value is IDictionary dic)
            {
                StringBuilder sb = new StringBuilder("{");
                foreach (DictionaryEntry e in dic) sb.Append("\n").Append(inner).Append(e.Key).Append(": ").Append(Describe(e.Value, inner));
                return sb.Append("\n").Append(indent).Append("}").ToString();
            }
            if (value is IEnumerable list)
            {
                StringBuilder sb = new StringBuilder("[");
                foreach (object o in list) sb.Append("\n").Append(inner).Append(Describe(o, inner));
                return sb.Append("\n").Append(indent).Append("]").ToString();
            }
            if (value is UnityEngine.Object uo) return uo.name;
            FieldInfo[] fields = value.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public);
            if (fields.Length == 0) return value.ToString();
            return "{ " + string.Join(", ", fields.Where(f => !(f.GetValue(value) is IEnumerable) || f.FieldType == typeof(string)).Select(f => f.Name + "=" + Describe(f.GetValue(value), inner))) + " }";
        }
    }
}
