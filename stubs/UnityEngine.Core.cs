// Stand-in for the Unity engine's object model and player loop: objects, game objects, components, transforms, coroutines, triggers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        string objName = "";
        internal bool isDestroyed;

        public virtual string name { get { return objName; } set { objName = value; } }

        static bool IsNull(Object o) { return (object)o == null || o.isDestroyed; }
        public static bool operator ==(Object a, Object b)
        {
            if (IsNull(a) || IsNull(b)) return IsNull(a) && IsNull(b);
            return ReferenceEquals(a, b);
        }
        public static bool operator !=(Object a, Object b) { return !(a == b); }
        public static implicit operator bool(Object o) { return !IsNull(o); }
        public override bool Equals(object other) { return other is Object o ? this == o : other == null && isDestroyed; }
        public override int GetHashCode() { return base.GetHashCode(); }
        public override string ToString() { return name; }

        public static void Destroy(Object obj) { Engine.Destroy(obj); }

        public static void DontDestroyOnLoad(Object target)
        {
            GameObject go = target as GameObject ?? (target as Component)?.gameObject;
            // Marks the root of the hierarchy instead, unlike Unity, which keeps only root objects
            // this way and, for a child, warns and does nothing.
            if (go != null) go.transform.root.gameObject.keepOnLoad = true;
        }

        public static T Instantiate<T>(T original) where T : Object { return Engine.Clone(original, null, null, false); }
        public static T Instantiate<T>(T original, Transform parent) where T : Object { return Engine.Clone(original, parent, null, false); }
        /// <summary>
        /// The rotation argument is ignored here, unlike Unity, which gives the copy that rotation.
        /// </summary>
        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object { return Engine.Clone(original, null, position, true); }
        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation, Transform parent) where T : Object { return Engine.Clone(original, parent, position, true); }

        public static T FindObjectOfType<T>() where T : Object
        {
            foreach (GameObject go in Engine.objects.ToList())
            {
                if (!go.activeInHierarchy) continue;
                if (go is T t) return t;
                foreach (Component c in go.components) if (c is T ct && !c.isDestroyed) return ct;
            }
            return null;
        }
    }

    public sealed class GameObject : Object
    {
        internal List<Component> components = new List<Component>();
        internal bool selfActive = true;
        internal bool keepOnLoad;
        public Transform transform { get; private set; }
        public string tag = "Untagged";

        public GameObject() : this("New Game Object") { }
        public GameObject(string name, params Type[] componentTypes)
        {
            this.name = name;
            Engine.objects.Add(this);
            transform = componentTypes.Contains(typeof(RectTransform)) ? new RectTransform() : new Transform();
            transform.Attach(this);
            foreach (Type t in componentTypes) if (t != typeof(RectTransform) && t != typeof(Transform)) AddComponent(t);
        }

        public GameObject gameObject { get { return this; } }
        public bool activeSelf { get { return selfActive; } }
        public bool activeInHierarchy { get { return selfActive && !isDestroyed && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); } }
        public bool CompareTag(string t) { return tag == t; }

        public void SetActive(bool value)
        {
            if (selfActive == value) return;
            bool before = activeInHierarchy;
            selfActive = value;
            if (before != activeInHierarchy) Engine.ActivationChanged(this, !before);
        }

        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }
        public Component AddComponent(Type type)
        {
            Component c = (Component)Activator.CreateInstance(type, true);
            c.Attach(this);
            Engine.Added(c);
            return c;
        }

        public T GetComponent<T>() { return (T)(object)GetComponent(typeof(T)); }
        public Component GetComponent(Type type) { return components.FirstOrDefault(c => type.IsInstanceOfType(c) && !c.isDestroyed); }
        public T[] GetComponents<T>() { return components.Where(c => c is T && !c.isDestroyed).Cast<T>().ToArray(); }
        public T GetComponentInChildren<T>(bool includeInactive = false) { return GetComponentsInChildren<T>(includeInactive).FirstOrDefault(); }
        public T[] GetComponentsInChildren<T>(bool includeInactive = false)
        {
            List<T> found = new List<T>();
            if (!includeInactive && !activeInHierarchy) return found.ToArray();
            found.AddRange(GetComponents<T>());
            foreach (Transform child in transform.children.ToList()) found.AddRange(child.gameObject.GetComponentsInChildren<T>(includeInactive));
            return found.ToArray();
        }
        public T GetComponentInParent<T>()
        {
            for (Transform t = transform; t != null; t = t.parent)
            {
                T found = t.gameObject.GetComponent<T>();
                if (found != null) return found;
            }
            return default(T);
        }

        public static GameObject FindGameObjectWithTag(string tag)
        {
            // A tag that was never defined yields null here, whereas Unity throws an exception for
            // it.
            return Engine.objects.FirstOrDefault(go => go.tag == tag && go.activeInHierarchy);
        }
        public static GameObject Find(string path)
        {
            if (path.StartsWith("/")) path = path.Substring(1);
            string[] parts = path.Split('/');
            foreach (GameObject root in Engine.objects.Where(g => g.transform.parent == null && g.activeInHierarchy).ToList())
            {
                if (root.name != parts[0]) continue;
                Transform t = parts.Length == 1 ? root.transform : root.transform.Find(string.Join("/", parts.Skip(1)));
                if (t != null && t.gameObject.activeInHierarchy) return t.gameObject;
            }
            return null;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; private set; }
        internal virtual void Attach(GameObject go) { gameObject = go; go.components.Add(this); }

        public Transform transform { get { return gameObject.transform; } }
        public override string name { get { return gameObject.name; } set { gameObject.name = value; } }
        public string tag { get { return gameObject.tag; } set { gameObject.tag = value; } }
        public bool CompareTag(string t) { return gameObject.tag == t; }

        public T GetComponent<T>() { return gameObject.GetComponent<T>(); }
        public Component GetComponent(Type type) { return gameObject.GetComponent(type); }
        public T[] GetComponents<T>() { return gameObject.GetComponents<T>(); }
        public T GetComponentInChildren<T>(bool includeInactive = false) { return gameObject.GetComponentInChildren<T>(includeInactive); }
        public T[] GetComponentsInChildren<T>(bool includeInactive = false) { return gameObject.GetComponentsInChildren<T>(includeInactive); }
        public T GetComponentInParent<T>() { return gameObject.GetComponentInParent<T>(); }
    }

    public class Behaviour : Component
    {
        bool isEnabled = true;
        internal bool awoken;
        public bool enabled
        {
            get { return isEnabled; }
            set
            {
                if (isEnabled == value) return;
                isEnabled = value;
                if (awoken && gameObject.activeInHierarchy) Engine.Send(this, value ? "OnEnable" : "OnDisable");
            }
        }
        public bool isActiveAndEnabled { get { return isEnabled && gameObject.activeInHierarchy; } }
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool started;

        public Coroutine StartCoroutine(IEnumerator routine) { return Engine.StartCoroutine(this, routine); }
        public void StopCoroutine(Coroutine routine) { if (routine != null) routine.done = true; }
        public void StopAllCoroutines() { Engine.StopCoroutines(this); }
        public void Invoke(string methodName, float time) { Engine.invokes.Add(new Engine.PendingInvoke { owner = this, method = methodName, at = Time.time + time }); }
        public void CancelInvoke() { Engine.invokes.RemoveAll(i => i.owner == (object)this); }
        public static void print(object message) { Debug.Log(message); }
    }

    public class YieldInstruction { }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public sealed class Coroutine : YieldInstruction
    {
        internal MonoBehaviour owner;
        internal Stack<IEnumerator> stack = new Stack<IEnumerator>();
        internal object wait;
        internal float resumeAt;
        internal int yieldFrame;
        internal bool done;
    }

    public class Transform : Component, IEnumerable
    {
        internal List<Transform> children = new List<Transform>();
        Transform parentT;
        public Vector3 localPosition;
        public Vector3 localScale = Vector3.one;
        public Quaternion localRotation = Quaternion.identity;

        internal override void Attach(GameObject go) { base.Attach(go); }

        public Transform parent { get { return parentT; } set { SetParent(value, true); } }
        public Transform root { get { return parentT == null ? this : parentT.root; } }
        public int childCount { get { return children.Count; } }
        public Transform GetChild(int index) { return children[index]; }
        public IEnumerator GetEnumerator() { return children.ToList().GetEnumerator(); }

        public Vector3 lossyScale { get { return parentT == null ? localScale : Vector3.Scale(parentT.lossyScale, localScale); } }
        public Vector3 position
        {
            // Parent rotation plays no part in this stub: world position is the parent's position
            // plus the local position scaled, whereas Unity also rotates the local offset by the
            // parent's rotation. Example: a parent at (10,0,0) with scale 2 and a local (1,0,0)
            // give (12,0,0), whatever the parent's rotation.
            get { return parentT == null ? localPosition : parentT.position + Vector3.Scale(parentT.lossyScale, localPosition); }
            set { localPosition = parentT == null ? value : Vector3.Unscale(value - parentT.position, parentT.lossyScale); }
        }
        /// <summary>
        /// World rotation equals the local one here, unlike Unity, where it combines all parent
        /// rotations.
        /// </summary>
        public Quaternion rotation { get { return localRotation; } set { localRotation = value; } }

        /// <summary>
        /// Moves along world axes, while Unity's Translate with no Space argument moves along the
        /// object's own rotated axes.
        /// </summary>
        public void Translate(Vector3 translation) { position = position + translation; }
        public void Translate(float x, float y, float z) { Translate(new Vector3(x, y, z)); }

        public void SetParent(Transform newParent) { SetParent(newParent, true); }
        public void SetParent(Transform newParent, bool worldPositionStays)
        {
            bool before = gameObject.activeInHierarchy;
            Vector3 world = position;
            Vector3 worldScale = lossyScale;
            if (parentT != null) parentT.children.Remove(this);
            parentT = newParent;
            if (newParent != null) newParent.children.Add(this);
            if (worldPositionStays)
            {
                position = world;
                localScale = newParent == null ? worldScale : Vector3.Unscale(worldScale, newParent.lossyScale);
            }
            if (before != gameObject.activeInHierarchy) Engine.ActivationChanged(gameObject, !before);
        }

        /// <summary>A path of child names; a leading '/' starts from a root object.</summary>
        public Transform Find(string path)
        {
            Transform t = this;
            if (path.StartsWith("/"))
            {
                GameObject root = GameObject.Find(path);
                return root == null ? null : root.transform;
            }
            foreach (string part in path.Split('/'))
            {
                t = t.children.FirstOrDefault(c => c.name == part && !c.isDestroyed);
                if (t == null) return null;
            }
            return t;
        }

        public void SetAsLastSibling() { if (parentT != null) { parentT.children.Remove(this); parentT.children.Add(this); } }
    }

    public class RectTransform : Transform
    {
        public Vector2 sizeDelta = new Vector2(100, 100);
        public Vector2 anchoredPosition
        {
            get { return new Vector2(localPosition.x, localPosition.y); }
            set { localPosition = new Vector3(value.x, value.y, localPosition.z); }
        }
        /// <summary>
        /// Always centred on the local origin, as with a pivot of (0.5,0.5); Unity places the rect
        /// by the real pivot.
        /// </summary>
        public Rect rect { get { return new Rect(-sizeDelta.x / 2, -sizeDelta.y / 2, sizeDelta.x, sizeDelta.y); } }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class SerializeField : Attribute { }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ExecuteInEditMode : Attribute { }

    /// <summary>
    /// The player loop: what Unity's runtime does between scripts. The host calls Frame once a frame.
    /// </summary>
    public static class Engine
    {
        /// <summary>
        /// Every frame lasts exactly this long, whatever real time passes, unlike Unity, where
        /// deltaTime follows the measured frame time.
        /// </summary>
        public const float FrameTime = 0.02f;

        internal class PendingInvoke { public MonoBehaviour owner; public string method; public float at; }

        internal static List<GameObject> objects = new List<GameObject>();
        internal static List<Coroutine> coroutines = new List<Coroutine>();
        internal static List<PendingInvoke> invokes = new List<PendingInvoke>();
        static List<Object> toDestroy = new List<Object>();
        static List<Component> loadedPending = new List<Component>();
        static HashSet<(Collider, Collider)> touching = new HashSet<(Collider, Collider)>();
        static int loading;
        static float fixedAccumulator;
        public static int frameCount;

        /// <summary>Every root game object, in creation order.</summary>
        public static IEnumerable<GameObject> Roots { get { return objects.Where(g => g.transform.parent == null && !g.isDestroyed).ToList(); } }

        /// <summary>
        /// Scene loading and instantiation: components added between BeginLoad and EndLoad get Awake and
        /// OnEnable only at EndLoad, after their serialized fields are set, as Unity's loader does.
        /// </summary>
        public static void BeginLoad() { loading++; }
        public static void EndLoad()
        {
            if (--loading > 0) return;
            List<Component> pending = loadedPending.ToList();
            loadedPending.Clear();
            foreach (Component c in pending) if (c.gameObject.activeInHierarchy) Wake(c);
        }

        internal static void Added(Component c)
        {
            if (loading > 0) loadedPending.Add(c);
            else if (c.gameObject.activeInHierarchy) Wake(c);
        }

        static void Wake(Component c)
        {
            Behaviour b = c as Behaviour;
            if (b == null || b.awoken || c.isDestroyed) return;
            b.awoken = true;
            Send(b, "Awake");
            if (b.enabled && c.gameObject.activeInHierarchy) Send(b, "OnEnable");
        }

        static IEnumerable<GameObject> Subtree(GameObject go)
        {
            yield return go;
            foreach (Transform child in go.transform.children.ToList())
                foreach (GameObject g in Subtree(child.gameObject)) yield return g;
        }

        internal static void ActivationChanged(GameObject go, bool nowActive)
        {
            if (loading > 0) return;
            foreach (GameObject g in Subtree(go).ToList())
            {
                if (g.activeInHierarchy != nowActive) continue;
                foreach (Component c in g.components.ToList())
                {
                    Behaviour b = c as Behaviour;
                    if (b == null) continue;
                    if (nowActive)
                    {
                        if (!b.awoken) Wake(b);
                        else if (b.enabled) Send(b, "OnEnable");
                    }
                    else
                    {
                        if (b.awoken && b.enabled) Send(b, "OnDisable");
                        if (b is MonoBehaviour mb) StopCoroutines(mb);
                    }
                }
            }
        }

        static Dictionary<(Type, string), MethodInfo> methodCache = new Dictionary<(Type, string), MethodInfo>();
        internal static MethodInfo FindMethod(Type type, string name)
        {
            MethodInfo m;
            if (methodCache.TryGetValue((type, name), out m)) return m;
            for (Type t = type; t != null && m == null; t = t.BaseType)
                m = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                     .FirstOrDefault(x => x.Name == name && x.GetParameters().Length <= 1);
            methodCache[(type, name)] = m;
            return m;
        }

        /// <summary>Sends a message such as Awake or OnTriggerEnter to one component, if it has it.</summary>
        public static void Send(Component c, string message, object arg = null)
        {
            MethodInfo m = FindMethod(c.GetType(), message);
            if (m == null) return;
            object[] args = m.GetParameters().Length == 1 ? new object[] { arg } : null;
            object result;
            try { result = m.Invoke(c, args); }
            catch (TargetInvocationException e) { Debug.LogException(e.InnerException); return; }
            if (result is IEnumerator routine && c is MonoBehaviour mb) StartCoroutine(mb, routine);
        }

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            Coroutine co = new Coroutine { owner = owner };
            co.stack.Push(routine);
            coroutines.Add(co);
            Step(co);
            return co;
        }

        internal static void StopCoroutines(MonoBehaviour owner)
        {
            foreach (Coroutine co in coroutines) if ((object)co.owner == owner) co.done = true;
        }

        static void Step(Coroutine co)
        {
            while (!co.done)
            {
                IEnumerator top = co.stack.Peek();
                bool more;
                try { more = top.MoveNext(); }
                catch (Exception e) { Debug.LogException(e); co.done = true; return; }
                if (!more)
                {
                    co.stack.Pop();
                    if (co.stack.Count == 0) co.done = true;
                    continue;
                }
                object y = top.Current;
                if (y is IEnumerator nested) { co.stack.Push(nested); continue; }
                if (y is Coroutine inner && inner.done) continue;
                co.wait = y;
                co.yieldFrame = frameCount;
                if (y is WaitForSeconds w) co.resumeAt = Time.time + w.seconds;
                return;
            }
        }

        static bool Ready(Coroutine co)
        {
            switch (co.wait)
            {
                case WaitForSeconds w: return Time.time >= co.resumeAt - 1e-5f;
                case Coroutine inner: return inner.done;
                case AsyncOperation op: return op.isDone;
                default: return frameCount > co.yieldFrame;
            }
        }

        static IEnumerable<MonoBehaviour> Running()
        {
            foreach (GameObject go in objects.ToList())
            {
                if (go.isDestroyed || !go.activeInHierarchy) continue;
                foreach (Component c in go.components.ToList())
                    if (c is MonoBehaviour mb && mb.awoken && mb.enabled && !mb.isDestroyed && go.activeInHierarchy) yield return mb;
            }
        }

        /// <summary>Runs one frame of FrameTime seconds (scaled by Time.timeScale).</summary>
        public static void Frame()
        {
            SceneManagement.SceneManager.ProcessPending();
            frameCount++;
            float dt = FrameTime * Time.timeScale;
            Time.deltaTime = dt;
            Time.time += dt;
            Time.unscaledTime += FrameTime;

            foreach (MonoBehaviour mb in Running().ToList())
                if (!mb.started) { mb.started = true; Send(mb, "Start"); }

            fixedAccumulator += dt;
            while (fixedAccumulator >= Time.fixedDeltaTime - 1e-6f && Time.timeScale > 0)
            {
                fixedAccumulator -= Time.fixedDeltaTime;
                foreach (MonoBehaviour mb in Running().ToList()) if (mb.started) Send(mb, "FixedUpdate");
                Triggers();
            }

            foreach (MonoBehaviour mb in Running().ToList()) if (mb.started) Send(mb, "Update");

            foreach (PendingInvoke inv in invokes.Where(i => Time.time >= i.at - 1e-5f).ToList())
            {
                invokes.Remove(inv);
                if (inv.owner) Send(inv.owner, inv.method);
            }

            foreach (Coroutine co in coroutines.ToList())
            {
                if (co.done || !co.owner || !co.owner.gameObject.activeInHierarchy) { co.done = true; continue; }
                if (Ready(co)) Step(co);
            }
            coroutines.RemoveAll(c => c.done);

            foreach (MonoBehaviour mb in Running().ToList()) if (mb.started) Send(mb, "LateUpdate");

            Input.EndFrame();
            FlushDestroyed();
        }

        static void Triggers()
        {
            List<Collider> cols = new List<Collider>();
            foreach (GameObject go in objects)
                if (!go.isDestroyed && go.activeInHierarchy)
                    foreach (Component c in go.components) if (c is Collider col && col.enabled && !col.isDestroyed) cols.Add(col);
            HashSet<(Collider, Collider)> now = new HashSet<(Collider, Collider)>();
            for (int i = 0; i < cols.Count; i++)
                for (int j = i + 1; j < cols.Count; j++)
                    if (cols[i].gameObject != cols[j].gameObject && Collider.Overlap(cols[i], cols[j])) now.Add((cols[i], cols[j]));
            foreach (var pair in now) Touch(pair, touching.Contains(pair) ? "OnTriggerStay" : "OnTriggerEnter");
            foreach (var pair in touching) if (!now.Contains(pair) && pair.Item1 && pair.Item2) Touch(pair, "OnTriggerExit");
            touching = now;
        }

        static void Touch((Collider, Collider) pair, string message)
        {
            // Disabled scripts get no trigger message here; Unity sends trigger messages to
            // disabled MonoBehaviours too.
            foreach (Component c in pair.Item1.gameObject.components.ToList()) if (c is MonoBehaviour mb && mb.enabled && mb.awoken) Send(mb, message, pair.Item2);
            foreach (Component c in pair.Item2.gameObject.components.ToList()) if (c is MonoBehaviour mb && mb.enabled && mb.awoken) Send(mb, message, pair.Item1);
        }

        internal static void Destroy(Object obj)
        {
            if ((object)obj != null && !toDestroy.Contains(obj)) toDestroy.Add(obj);
        }

        internal static void FlushDestroyed()
        {
            while (toDestroy.Count > 0)
            {
                Object obj = toDestroy[0];
                toDestroy.RemoveAt(0);
                if (obj is GameObject go) DestroyNow(go);
                else if (obj is Component c) DestroyComponent(c);
                else if (obj != null) obj.isDestroyed = true;
            }
        }

        static void DestroyComponent(Component c)
        {
            if (c.isDestroyed) return;
            if (c is Behaviour b && b.awoken)
            {
                if (b.enabled && c.gameObject.activeInHierarchy) Send(b, "OnDisable");
                Send(b, "OnDestroy");
            }
            if (c is MonoBehaviour mb) StopCoroutines(mb);
            c.isDestroyed = true;
            c.gameObject.components.Remove(c);
        }

        static void DestroyNow(GameObject go)
        {
            if (go.isDestroyed) return;
            foreach (Transform child in go.transform.children.ToList()) DestroyNow(child.gameObject);
            foreach (Component c in go.components.ToList()) if (!(c is Transform)) DestroyComponent(c);
            go.isDestroyed = true;
            go.transform.isDestroyed = true;
            if (go.transform.parent != null) go.transform.parent.children.Remove(go.transform);
            objects.Remove(go);
        }

        /// <summary>Ends every object not kept by DontDestroyOnLoad (a scene change).</summary>
        internal static void UnloadScene()
        {
            FlushDestroyed();
            foreach (GameObject go in Roots) if (!go.keepOnLoad) DestroyNow(go);
            invokes.RemoveAll(i => !i.owner);
            touching.Clear();
        }

        /// <summary>Ends every object and clears the loop, as a fresh start of the player does.</summary>
        public static void Reset()
        {
            foreach (GameObject go in Roots) DestroyNow(go);
            objects.Clear(); coroutines.Clear(); invokes.Clear(); toDestroy.Clear(); loadedPending.Clear(); touching.Clear();
            loading = 0; fixedAccumulator = 0; frameCount = 0;
            Time.timeScale = 1; Time.time = 0; Time.unscaledTime = 0; Time.deltaTime = 0;
            Input.Reset();
            SceneManagement.SceneManager.Reset();
        }

        internal static T Clone<T>(T original, Transform parent, Vector3? position, bool worldSpace) where T : Object
        {
            GameObject src = original as GameObject ?? (original as Component).gameObject;
            Dictionary<object, object> map = new Dictionary<object, object>();
            BeginLoad();
            GameObject copy = CloneTree(src, map);
            foreach (var pair in map.ToList())
                if (pair.Key is Component oc) CopyFields(oc, (Component)pair.Value, map);
            if (parent != null) copy.transform.SetParent(parent, false);
            if (position.HasValue) copy.transform.position = position.Value;
            EndLoad();
            return (T)map[original];
        }

        static GameObject CloneTree(GameObject src, Dictionary<object, object> map)
        {
            GameObject copy = new GameObject(src.name + (map.Count == 0 ? "(Clone)" : ""), src.transform is RectTransform ? new[] { typeof(RectTransform) } : new Type[0]);
            copy.tag = src.tag;
            copy.selfActive = src.selfActive;
            map[src] = copy;
            map[src.transform] = copy.transform;
            foreach (Component c in src.components)
            {
                if (c is Transform || c.isDestroyed) continue;
                Component cc = (Component)Activator.CreateInstance(c.GetType(), true);
                cc.Attach(copy);
                loadedPending.Add(cc);
                map[c] = cc;
            }
            foreach (Transform child in src.transform.children)
            {
                GameObject cg = CloneTree(child.gameObject, map);
                cg.transform.SetParent(copy.transform, false);
            }
            return copy;
        }

        static void CopyFields(Component from, Component to, Dictionary<object, object> map)
        {
            for (Type t = from.GetType(); t != typeof(Component) && t != null; t = t.BaseType)
            {
                bool engineType = t.Assembly == typeof(Engine).Assembly;
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (f.IsInitOnly || f.IsDefined(typeof(NonSerializedAttribute))) continue;
                    if (engineType ? (f.Name == "awoken" || f.Name == "started" || f.Name == "children" || f.Name == "parentT")
                                   : !(f.IsPublic || f.IsDefined(typeof(SerializeField)))) continue;
                    // Plain class objects and dictionaries end up shared between original and copy
                    // here, whereas Unity deep-copies serializable class fields and does not carry
                    // dictionary fields across at all.
                    f.SetValue(to, Remap(f.GetValue(from), map));
                }
            }
        }

        static object Remap(object value, Dictionary<object, object> map)
        {
            if (value == null) return null;
            object mapped;
            if (map.TryGetValue(value, out mapped)) return mapped;
            if (value is Events.UnityEventBase ev) return ev.CloneFor(d => d.Target != null && map.ContainsKey(d.Target) ? Delegate.CreateDelegate(d.GetType(), map[d.Target], d.Method) : d);
            if (value is Array arr)
            {
                Array copy = (Array)arr.Clone();
                for (int i = 0; i < copy.Length; i++) copy.SetValue(Remap(arr.GetValue(i), map), i);
                return copy;
            }
            if (value is IList list && value.GetType().IsGenericType && value.GetType().GetGenericTypeDefinition() == typeof(List<>))
            {
                IList copy = (IList)Activator.CreateInstance(value.GetType());
                foreach (object item in list) copy.Add(Remap(item, map));
                return copy;
            }
            return value;
        }
    }
}
