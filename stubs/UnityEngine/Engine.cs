// Stand-in for the Unity engine (not the engine itself): the world, the frame loop, scenes, prefabs,
// messages, coroutines and the printed trace. player/ registers the scenes and drives the frames.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        public const float FrameTime = 1f / 30f;

        /// <summary>Where the trace goes: scene loads, shown and hidden objects, texts, sounds, prints.</summary>
        public static TextWriter Out = Console.Out;

        /// <summary>Exceptions thrown by scripts; Unity logs them and goes on, and so does this.</summary>
        public static readonly List<Exception> Errors = new List<Exception>();

        public static readonly List<string> Log = new List<string>();

        private static readonly List<GameObject> roots = new List<GameObject>();
        private static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        private static readonly List<Component> colliders = new List<Component>();
        internal static readonly List<Camera> cameras = new List<Camera>();
        private static readonly HashSet<GameObject> keep = new HashSet<GameObject>();
        private static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
        internal static readonly Dictionary<string, Object> prefabs = new Dictionary<string, Object>();
        private static readonly List<Component> pendingAwake = new List<Component>();
        private static readonly List<KeyValuePair<float, Object>> pendingDestroy = new List<KeyValuePair<float, Object>>();
        private static readonly List<Routine> routines = new List<Routine>();
        private static readonly List<Invocation> invokes = new List<Invocation>();
        internal static readonly List<WWW> downloads = new List<WWW>();
        private static readonly List<Action> later = new List<Action>();
        private static int building;
        private static string pendingScene;
        internal static string activeScene = string.Empty;

        /// <summary>Registers a scene: build creates its objects, components and inspector values.</summary>
        public static void RegisterScene(string name, Action build) { scenes[name] = build; }

        /// <summary>Keeps obj out of the world as the asset Resources.Load(path) gives.</summary>
        public static void RegisterPrefab(string path, Object obj)
        {
            if (obj is GameObject go)
            {
                roots.Remove(go);
                MarkPrefab(go.transform);
            }
            prefabs[path] = obj;
        }

        private static void MarkPrefab(Transform t)
        {
            t.gameObject_.prefab = true;
            foreach (Transform c in t.children) MarkPrefab(c);
        }

        /// <summary>Runs build with Awake held back, as a scene load does; then wakes what it made.</summary>
        public static void Build(Action build)
        {
            building++;
            try { build(); }
            finally { building--; }
            if (building == 0) WakePending();
        }

        public static bool Loading { get { return building > 0; } }

        public static string ActiveScene { get { return activeScene; } }

        public static IEnumerable<GameObject> Roots { get { return roots.ToArray(); } }

        public static void Print(string kind, string text)
        {
            string line = "[" + kind + "] " + text;
            Log.Add(line);
            Out.WriteLine(line);
        }

        /// <summary>True for objects whose changes are part of the trace (not built this frame).</summary>
        internal static bool Traced(GameObject go)
        {
            return go != null && building == 0 && !go.prefab && go.bornFrame != Time.frameCount;
        }

        public static string PathOf(GameObject go)
        {
            string p = go.name;
            for (Transform t = go.transform.parent_; t != null; t = t.parent_) p = t.gameObject_.name + "/" + p;
            return p;
        }

        internal static void Created(GameObject go)
        {
            go.bornFrame = Time.frameCount;
            roots.Add(go);
        }

        internal static void Reparent(Transform t, Transform p)
        {
            if (t.parent_ != null) t.parent_.children.Remove(t);
            else roots.Remove(t.gameObject_);
            t.parent_ = p;
            if (p != null)
            {
                p.children.Add(t);
                if (p.gameObject_.prefab) MarkPrefab(t);
            }
            else if (!t.gameObject_.prefab && !t.destroyed)
            {
                roots.Add(t.gameObject_);
            }
        }

        #region components and life cycle
        internal static Component AddComponent(GameObject go, Type type)
        {
            Component c;
            try { c = (Component)Activator.CreateInstance(type, true); }
            catch (TargetInvocationException e) { throw e.InnerException; }
            c.gameObject_ = go;
            go.components.Add(c);
            Register(c);
            if (building > 0) pendingAwake.Add(c);
            else if (go.activeInHierarchy) Wake(c);
            return c;
        }

        private static void Register(Component c)
        {
            if (c is MonoBehaviour mb) behaviours.Add(mb);
            if (c is Collider2D) colliders.Add(c);
            if (c is Camera cam) cameras.Add(cam);
        }

        private static void WakePending()
        {
            List<Component> list = new List<Component>(pendingAwake);
            pendingAwake.Clear();
            foreach (Component c in list)
            {
                if (!c.destroyed && c.gameObject_.activeInHierarchy) Awake(c);
            }
            foreach (Component c in list)
            {
                if (!c.destroyed && c.gameObject_.activeInHierarchy) Enable(c);
            }
        }

        private static void Wake(Component c)
        {
            Awake(c);
            Enable(c);
        }

        private static void Awake(Component c)
        {
            if (c is MonoBehaviour mb && !mb.awoken)
            {
                mb.awoken = true;
                CallMethod(mb, "Awake", null, false);
            }
        }

        private static void Enable(Component c)
        {
            if (c is MonoBehaviour mb && mb.awoken && mb.enabled_ && !mb.onEnableCalled && !mb.destroyed)
            {
                mb.onEnableCalled = true;
                CallMethod(mb, "OnEnable", null, false);
            }
        }

        private static void Disable(Component c)
        {
            if (c is MonoBehaviour mb && mb.onEnableCalled)
            {
                mb.onEnableCalled = false;
                CallMethod(mb, "OnDisable", null, false);
            }
        }

        internal static void SetEnabled(Behaviour b, bool value)
        {
            if (b.enabled_ == value) return;
            b.enabled_ = value;
            if (b.gameObject_ == null || !b.gameObject_.activeInHierarchy) return;
            if (value)
            {
                Awake(b);
                Enable(b);
            }
            else
            {
                Disable(b);
            }
        }

        internal static void SetActive(GameObject go, bool value)
        {
            if (go.active_ == value) return;
            bool before = go.activeInHierarchy;
            go.active_ = value;
            bool after = go.activeInHierarchy;
            if (before == after) return;
            if (Traced(go)) Print(value ? "show" : "hide", PathOf(go));
            if (building > 0) return;
            List<Component> list = new List<Component>();
            Collect(go.transform, list);
            if (after)
            {
                foreach (Component c in list) Awake(c);
                foreach (Component c in list) if (!c.destroyed) Enable(c);
            }
            else
            {
                foreach (Component c in list) Disable(c);
                routines.RemoveAll(r => !r.owner.gameObject_.activeInHierarchy);
            }
        }

        private static void Collect(Transform t, List<Component> list)
        {
            if (!t.gameObject_.active_) return;
            list.AddRange(t.gameObject_.components);
            foreach (Transform c in t.children.ToArray()) Collect(c, list);
        }
        #endregion

        #region messages
        private static readonly Dictionary<string, MethodInfo[]> methodCache = new Dictionary<string, MethodInfo[]>();

        private static MethodInfo[] Methods(Type type, string name)
        {
            string key = type.FullName + "::" + name;
            if (!methodCache.TryGetValue(key, out MethodInfo[] found))
            {
                List<MethodInfo> list = new List<MethodInfo>();
                for (Type t = type; t != null && t != typeof(MonoBehaviour); t = t.BaseType)
                {
                    foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    {
                        if (m.Name == name && m.GetParameters().Length <= 1 && !list.Any(x => x.GetBaseDefinition() == m.GetBaseDefinition())) list.Add(m);
                    }
                }
                found = list.ToArray();
                methodCache[key] = found;
            }
            return found;
        }

        /// <summary>Calls a method by name as Unity's messages do: any access level, no or one argument;
        /// a method returning IEnumerator starts as a coroutine. Returns false when there is none.</summary>
        internal static bool Deliver(MonoBehaviour mb, string name, object arg, bool hasArg)
        {
            MethodInfo[] ms = Methods(mb.GetType(), name);
            if (ms.Length == 0) return false;
            MethodInfo best = null;
            foreach (MethodInfo m in ms)
            {
                ParameterInfo[] ps = m.GetParameters();
                if (hasArg && arg != null && ps.Length == 1 && ps[0].ParameterType.IsInstanceOfType(arg))
                {
                    if (best == null || best.GetParameters().Length == 0 || best.GetParameters()[0].ParameterType == typeof(object)) best = m;
                }
                else if (best == null && (!hasArg || arg == null) && ps.Length == 0)
                {
                    best = m;
                }
            }
            if (best == null) best = ms.FirstOrDefault(m => m.GetParameters().Length == 0) ?? ms[0];
            object[] args = best.GetParameters().Length == 0 ? new object[0] : new object[] { Convert(arg, best.GetParameters()[0].ParameterType) };
            object result;
            try { result = best.Invoke(mb, args); }
            catch (TargetInvocationException e) { Fail(e.InnerException, mb.GetType().Name + "." + name); return true; }
            catch (ArgumentException e) { Fail(e, mb.GetType().Name + "." + name); return true; }
            if (result is IEnumerator en) StartCoroutine(mb, en);
            return true;
        }

        private static object Convert(object arg, Type type)
        {
            if (arg == null || type.IsInstanceOfType(arg)) return arg;
            try { return System.Convert.ChangeType(arg, type, System.Globalization.CultureInfo.InvariantCulture); }
            catch (Exception) { return arg; }
        }

        internal static object CallMethod(MonoBehaviour mb, string name, object arg, bool hasArg)
        {
            MethodInfo[] ms = Methods(mb.GetType(), name);
            if (ms.Length == 0) return null;
            MethodInfo m = ms[0];
            try { return m.Invoke(mb, m.GetParameters().Length == 0 ? new object[0] : new object[] { arg }); }
            catch (TargetInvocationException e) { Fail(e.InnerException, mb.GetType().Name + "." + name); return null; }
        }

        public static void Fail(Exception e, string where)
        {
            Errors.Add(e);
            Print("error", where + ": " + e.GetType().Name + ": " + e.Message + " " + (e.StackTrace ?? string.Empty).Split('\n').FirstOrDefault()?.Trim());
        }

        internal static void SendMessage(GameObject go, string name, object arg, bool require)
        {
            bool any = false;
            foreach (Component c in go.components.ToArray())
            {
                if (c is MonoBehaviour mb && !mb.destroyed) any |= Deliver(mb, name, arg, arg != null);
            }
            if (!any && require) Print("log", "SendMessage " + name + " has no receiver! (" + PathOf(go) + ")");
        }

        internal static void BroadcastMessage(GameObject go, string name, object arg, bool require)
        {
            if (!go.activeInHierarchy) return;
            List<Component> list = new List<Component>();
            Collect(go.transform, list);
            bool any = false;
            foreach (Component c in list)
            {
                if (c is MonoBehaviour mb && !mb.destroyed && mb.gameObject_.activeInHierarchy) any |= Deliver(mb, name, arg, arg != null);
            }
            if (!any && require) Print("log", "BroadcastMessage " + name + " has no receiver! (" + PathOf(go) + ")");
        }
        #endregion

        #region finding
        internal static GameObject Find(string name)
        {
            if (name.Contains('/'))
            {
                string[] parts = name.Trim('/').Split(new[] { '/' }, 2);
                foreach (GameObject r in roots.ToArray())
                {
                    if (r.name != parts[0] || !r.activeInHierarchy) continue;
                    Transform t = r.transform.Find(parts[1]);
                    if (t != null && t.gameObject_.activeInHierarchy) return t.gameObject_;
                }
                return null;
            }
            foreach (GameObject r in roots.ToArray())
            {
                GameObject g = FindIn(r.transform, name);
                if (g != null) return g;
            }
            return null;
        }

        private static GameObject FindIn(Transform t, string name)
        {
            if (!t.gameObject_.active_ || t.destroyed) return null;
            if (t.gameObject_.name == name) return t.gameObject_;
            foreach (Transform c in t.children)
            {
                GameObject g = FindIn(c, name);
                if (g != null) return g;
            }
            return null;
        }

        internal static GameObject[] FindAllWithTag(string tag)
        {
            List<GameObject> list = new List<GameObject>();
            // A tag that no object carries gives an empty array here. Unity throws when the tag is
            // not defined.
            foreach (GameObject r in roots.ToArray()) Walk(r.transform, t => { if (t.gameObject_.tag == tag) list.Add(t.gameObject_); }, true);
            return list.ToArray();
        }

        /// <summary>Visits the active objects of the world (or all, when activeOnly is false) depth first.</summary>
        public static void Walk(Transform t, Action<Transform> visit, bool activeOnly)
        {
            if (t.destroyed || (activeOnly && !t.gameObject_.active_)) return;
            visit(t);
            foreach (Transform c in t.children.ToArray()) Walk(c, visit, activeOnly);
        }

        /// <summary>Finds an object by a root name and child names joined with '/' (inactive ones too).</summary>
        public static GameObject FindPath(string path)
        {
            string[] parts = path.Trim('/').Split(new[] { '/' }, 2);
            GameObject fallback = null;
            foreach (GameObject r in roots.ToArray())
            {
                if (r.name != parts[0]) continue;
                Transform t = parts.Length == 1 ? r.transform : r.transform.Find(parts[1]);
                if (t == null) continue;
                if (t.gameObject_.activeInHierarchy) return t.gameObject_;
                fallback = fallback ?? t.gameObject_;
            }
            return fallback;
        }

        internal static IEnumerable<Component> Colliders { get { return colliders.Where(c => !c.destroyed && !c.gameObject_.prefab).ToArray(); } }
        #endregion

        #region destroy and keep
        internal static void Destroy(Object obj, float t)
        {
            if (obj == null) return;
            pendingDestroy.Add(new KeyValuePair<float, Object>(Time.time + t, obj));
        }

        internal static void DestroyNow(Object obj)
        {
            if (obj == null) return;
            // A Transform passed here destroys its whole GameObject. Unity refuses to destroy a
            // Transform and logs an error.
            if (obj is GameObject go) DestroyObject(go);
            else if (obj is Transform tr) DestroyObject(tr.gameObject_);
            else if (obj is Component c) DestroyComponent(c);
            else obj.destroyed = true;
        }

        private static void DestroyObject(GameObject go)
        {
            if (go.destroyed) return;
            if (go.activeInHierarchy)
            {
                List<Component> list = new List<Component>();
                Collect(go.transform, list);
                foreach (Component c in list) Disable(c);
            }
            DestroyTree(go.transform);
            if (go.transform.parent_ != null) go.transform.parent_.children.Remove(go.transform);
            roots.Remove(go);
            keep.Remove(go);
        }

        private static void DestroyTree(Transform t)
        {
            foreach (Transform c in t.children.ToArray()) DestroyTree(c);
            foreach (Component c in t.gameObject_.components.ToArray())
            {
                if (c is MonoBehaviour mb && mb.awoken) CallMethod(mb, "OnDestroy", null, false);
                Unregister(c);
                c.destroyed = true;
            }
            t.gameObject_.destroyed = true;
        }

        private static void DestroyComponent(Component c)
        {
            if (c is Transform) return;
            if (c.gameObject_.activeInHierarchy) Disable(c);
            if (c is MonoBehaviour mb && mb.awoken) CallMethod(mb, "OnDestroy", null, false);
            Unregister(c);
            c.gameObject_.components.Remove(c);
            c.destroyed = true;
        }

        private static void Unregister(Component c)
        {
            if (c is MonoBehaviour mb)
            {
                behaviours.Remove(mb);
                routines.RemoveAll(r => r.owner == mb);
                invokes.RemoveAll(i => i.owner == mb);
            }
            if (c is Collider2D) colliders.Remove(c);
            if (c is Camera cam) cameras.Remove(cam);
        }

        internal static void KeepOnLoad(Object obj)
        {
            GameObject go = obj as GameObject ?? (obj as Component)?.gameObject_;
            if (go == null) return;
            // For an object below the root, its whole root is kept here. Unity keeps only root
            // objects and warns for the others.
            keep.Add(go.transform.root.gameObject_);
        }
        #endregion

        #region instantiate
        internal static Object Instantiate(Object original, Vector3? position, Quaternion? rotation)
        {
            if (original is null) throw new ArgumentException("The Object you want to instantiate is null.");
            GameObject source = original as GameObject ?? (original as Component)?.gameObject_;
            if (source == null) return CloneAsset(original);
            Dictionary<Object, Object> map = new Dictionary<Object, Object>();
            List<KeyValuePair<Component, Component>> made = new List<KeyValuePair<Component, Component>>();
            building++;
            GameObject copy;
            try
            {
                copy = CloneTree(source.transform, null, map, made).gameObject_;
                copy.name = source.name + "(Clone)";
                copy.transform.localPosition_ = position ?? source.transform.position;
                copy.transform.localRotation_ = rotation ?? source.transform.rotation;
                copy.transform.localScale_ = source.transform.localScale_;
                foreach (KeyValuePair<Component, Component> kv in made) CopyFields(kv.Key, kv.Value, map);
            }
            finally { building--; }
            pendingAwake.AddRange(made.Select(kv => kv.Value));
            if (building == 0) WakePending();
            return original is Component oc ? map[oc] : copy;
        }

        private static Object CloneAsset(Object original)
        {
            Object copy = (Object)Activator.CreateInstance(original.GetType(), true);
            foreach (FieldInfo f in AllFields(original.GetType())) f.SetValue(copy, f.GetValue(original));
            copy.name = original.name + "(Clone)";
            return copy;
        }

        private static Transform CloneTree(Transform src, Transform parent, Dictionary<Object, Object> map, List<KeyValuePair<Component, Component>> made)
        {
            GameObject go = new GameObject(src.gameObject_.name, src is RectTransform ? new[] { typeof(RectTransform) } : new Type[0]);
            go.tag = src.gameObject_.tag;
            go.active_ = src.gameObject_.active_;
            map[src.gameObject_] = go;
            map[src] = go.transform;
            Transform t = go.transform;
            if (parent != null) Reparent(t, parent);
            t.localPosition_ = src.localPosition_;
            t.localRotation_ = src.localRotation_;
            t.localScale_ = src.localScale_;
            foreach (Component c in src.gameObject_.components)
            {
                if (c is Transform || c.destroyed) continue;
                Component n = (Component)Activator.CreateInstance(c.GetType(), true);
                n.gameObject_ = go;
                go.components.Add(n);
                Register(n);
                map[c] = n;
                made.Add(new KeyValuePair<Component, Component>(c, n));
            }
            foreach (Transform c in src.children) CloneTree(c, t, map, made);
            return t;
        }

        private static readonly Dictionary<Type, FieldInfo[]> fieldCache = new Dictionary<Type, FieldInfo[]>();

        private static FieldInfo[] AllFields(Type type)
        {
            if (!fieldCache.TryGetValue(type, out FieldInfo[] fs))
            {
                List<FieldInfo> list = new List<FieldInfo>();
                for (Type t = type; t != null && t != typeof(object); t = t.BaseType)
                {
                    foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    {
                        if (f.IsNotSerialized || f.IsInitOnly) continue;
                        // Scripts keep only what Unity serializes: public or [SerializeField] fields.
                        bool engine = t.Assembly == typeof(Engine).Assembly;
                        if (!engine && !f.IsPublic && f.GetCustomAttribute<SerializeField>() == null) continue;
                        if (!engine && !Serializable(f.FieldType)) continue;
                        list.Add(f);
                    }
                }
                fs = list.ToArray();
                fieldCache[type] = fs;
            }
            return fs;
        }

        private static bool Serializable(Type t)
        {
            if (t.IsPrimitive || t.IsEnum || t == typeof(string) || typeof(Object).IsAssignableFrom(t)) return true;
            if (t.IsArray) return Serializable(t.GetElementType());
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>)) return Serializable(t.GetGenericArguments()[0]);
            if (t.Namespace == "UnityEngine" && t.IsValueType) return true;
            return t.IsSerializable && !typeof(IEnumerable).IsAssignableFrom(t) && !typeof(Delegate).IsAssignableFrom(t);
        }

        private static void CopyFields(Component source, Component target, Dictionary<Object, Object> map)
        {
            foreach (FieldInfo f in AllFields(source.GetType()))
            {
                f.SetValue(target, CopyValue(f.GetValue(source), map));
            }
        }

        private static object CopyValue(object v, Dictionary<Object, Object> map)
        {
            if (v == null || v is string || v.GetType().IsValueType) return v;
            if (v is Object o) return map.TryGetValue(o, out Object m) ? m : o;
            if (v is Array a)
            {
                Array n = Array.CreateInstance(a.GetType().GetElementType(), a.Length);
                for (int i = 0; i < a.Length; i++) n.SetValue(CopyValue(a.GetValue(i), map), i);
                return n;
            }
            if (v is IList l && v.GetType().IsGenericType)
            {
                IList n = (IList)Activator.CreateInstance(v.GetType());
                foreach (object x in l) n.Add(CopyValue(x, map));
                return n;
            }
            if (v is IDictionary d)
            {
                IDictionary n = (IDictionary)Activator.CreateInstance(v.GetType());
                foreach (DictionaryEntry e in d) n[e.Key] = CopyValue(e.Value, map);
                return n;
            }
            if (v.GetType().IsSerializable && !(v is Delegate))
            {
                object n = System.Runtime.CompilerServices.RuntimeHelpers.GetUninitializedObject(v.GetType());
                foreach (FieldInfo f in v.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
                {
                    f.SetValue(n, CopyValue(f.GetValue(v), map));
                }
                return n;
            }
            return v;
        }
        #endregion

        #region coroutines and invokes
        private class Routine
        {
            public MonoBehaviour owner;
            public Stack<IEnumerator> stack = new Stack<IEnumerator>();
            public object wait;
            public float until;
            public int frame;
            public bool endOfFrame;
            public Coroutine handle;
        }

        private class Invocation
        {
            public MonoBehaviour owner;
            public string method;
            public float at, repeat;
        }

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            Coroutine handle = new Coroutine();
            if (routine == null) { handle.done = true; return handle; }
            Routine r = new Routine { owner = owner, handle = handle };
            r.stack.Push(routine);
            Step(r);
            if (!handle.done) routines.Add(r);
            return handle;
        }

        internal static void StopCoroutines(MonoBehaviour owner, IEnumerator routine)
        {
            foreach (Routine r in routines.Where(r => r.owner == owner && (routine == null || r.stack.Contains(routine))).ToArray())
            {
                r.handle.done = true;
                routines.Remove(r);
            }
        }

        private static void Step(Routine r)
        {
            while (r.stack.Count > 0)
            {
                IEnumerator top = r.stack.Peek();
                bool more;
                try { more = top.MoveNext(); }
                catch (Exception e) { Fail(e, r.owner.GetType().Name + " coroutine"); more = false; r.stack.Clear(); break; }
                if (!more) { r.stack.Pop(); continue; }
                object cur = top.Current;
                if (cur is IEnumerator nested) { r.stack.Push(nested); continue; }
                r.wait = cur;
                r.endOfFrame = cur is WaitForEndOfFrame;
                r.until = cur is WaitForSeconds ws ? Time.time + ws.seconds : 0f;
                r.frame = Time.frameCount;
                return;
            }
            r.handle.done = true;
        }

        private static bool Ready(Routine r, bool endOfFrame)
        {
            if (r.endOfFrame != endOfFrame) return false;
            object w = r.wait;
            if (w is WaitForEndOfFrame) return true;
            if (w is WaitForSeconds) return Time.time >= r.until - 1e-5f;
            if (w is Coroutine c) return c.done;
            if (w is WWW www) return www.isDone;
            if (w is AsyncOperation op) return op.isDone;
            if (w is CustomYieldInstruction cy) return !cy.keepWaiting;
            return Time.frameCount > r.frame;
        }

        private static void RunRoutines(bool endOfFrame)
        {
            foreach (Routine r in routines.ToArray())
            {
                if (!routines.Contains(r)) continue;
                if (r.owner.destroyed || !r.owner.gameObject_.activeInHierarchy) { routines.Remove(r); continue; }
                if (!Ready(r, endOfFrame)) continue;
                Step(r);
                if (r.handle.done) routines.Remove(r);
            }
        }

        internal static void AddInvoke(MonoBehaviour owner, string method, float time, float repeat)
        {
            invokes.Add(new Invocation { owner = owner, method = method, at = Time.time + time, repeat = repeat });
        }

        internal static void CancelInvoke(MonoBehaviour owner, string method)
        {
            invokes.RemoveAll(i => i.owner == owner && (method == null || i.method == method));
        }

        private static void RunInvokes()
        {
            foreach (Invocation i in invokes.ToArray())
            {
                if (Time.time < i.at - 1e-5f || !invokes.Contains(i)) continue;
                if (i.repeat >= 0f) i.at += Math.Max(i.repeat, FrameTime);
                else invokes.Remove(i);
                if (!i.owner.destroyed && i.owner.isActiveAndEnabled) Deliver(i.owner, i.method, null, false);
            }
        }
        #endregion

        /// <summary>Stand-in side: runs action at the start of the next frame, as a platform callback
        /// that arrives later on the main thread.</summary>
        public static void Later(Action action) { later.Add(action); }

        #region scenes and frames
        /// <summary>Loads a scene at the end of the frame, as Unity does.</summary>
        internal static void RequestScene(string name)
        {
            // An unknown scene throws here. Unity logs this error and stays in the current scene.
            if (!scenes.ContainsKey(name)) throw new ArgumentException("Scene '" + name + "' couldn't be loaded because it has not been added to the build settings");
            pendingScene = name;
        }

        /// <summary>Loads a scene now: the world is cleared but for DontDestroyOnLoad objects.</summary>
        public static void LoadScene(string name)
        {
            if (!scenes.ContainsKey(name)) throw new ArgumentException("Scene '" + name + "' is not registered");
            pendingScene = null;
            bool first = activeScene.Length == 0;
            foreach (GameObject r in roots.ToArray())
            {
                if (!keep.Contains(r)) DestroyObject(r);
            }
            pendingDestroy.RemoveAll(kv => kv.Value.destroyed);
            activeScene = name;
            Time.levelStart = Time.time;
            Print("scene", name);
            Build(scenes[name]);
            if (first) return;
            foreach (MonoBehaviour mb in behaviours.ToArray())
            {
                // Every receiver gets 0 as the level. Unity passes the build index of the loaded
                // scene.
                if (!mb.destroyed && mb.gameObject_.activeInHierarchy) Deliver(mb, "OnLevelWasLoaded", 0, true);
            }
        }

        private static bool Live(MonoBehaviour mb) { return !mb.destroyed && mb.enabled_ && mb.gameObject_.activeInHierarchy; }

        /// <summary>Runs one frame: input, Start, Update, coroutines, LateUpdate, OnGUI, end of frame,
        /// destroys and a pending scene load.</summary>
        public static void Frame()
        {
            Time.frameCount++;
            Time.time += Time.deltaTime;
            // Unscaled time moves a fixed 1/30 s each frame. Unity's follows the real clock.
            Time.unscaledTime += FrameTime;
            foreach (WWW w in downloads.ToArray()) w.Complete();
            Action[] due = later.ToArray();
            later.Clear();
            foreach (Action a in due)
            {
                try { a(); }
                catch (Exception e) { Fail(e, "callback"); }
            }
            Input.BeginFrame();
            RunStarts();
            Input.SendMouseEvents();
            RunStarts();
            foreach (MonoBehaviour mb in behaviours.ToArray())
            {
                if (Live(mb) && mb.started) CallMethod(mb, "Update", null, false);
            }
            RunInvokes();
            RunRoutines(false);
            foreach (MonoBehaviour mb in behaviours.ToArray())
            {
                if (Live(mb) && mb.started) CallMethod(mb, "LateUpdate", null, false);
            }
            foreach (MonoBehaviour mb in behaviours.ToArray())
            {
                // OnGUI runs once a frame here. Unity calls it at least twice a frame, for layout
                // and repaint, and again for each input event.
                if (Live(mb) && mb.started) CallMethod(mb, "OnGUI", null, false);
            }
            RunRoutines(true);
            // Delayed and plain Destroy calls take effect here, after the end-of-frame coroutines,
            // so those coroutines still see objects destroyed this frame. Unity destroys them
            // after the Update loop, which is before rendering and before WaitForEndOfFrame
            // resumes.
            foreach (KeyValuePair<float, Object> kv in pendingDestroy.ToArray())
            {
                if (Time.time >= kv.Key - 1e-5f)
                {
                    pendingDestroy.Remove(kv);
                    DestroyNow(kv.Value);
                }
            }
            Input.EndFrame();
            if (pendingScene != null) LoadScene(pendingScene);
        }

        private static void RunStarts()
        {
            for (int pass = 0; pass < 10; pass++)
            {
                MonoBehaviour[] todo = behaviours.Where(mb => !mb.started && Live(mb) && mb.awoken).ToArray();
                if (todo.Length == 0) return;
                foreach (MonoBehaviour mb in todo)
                {
                    if (mb.started || !Live(mb)) continue;
                    mb.started = true;
                    // The result is dropped, so a Start that returns IEnumerator never runs its
                    // body here. Unity starts such a Start as a coroutine.
                    CallMethod(mb, "Start", null, false);
                }
            }
        }

        public static void RunSeconds(float seconds)
        {
            int n = Mathf.Max(1, Mathf.RoundToInt(seconds / FrameTime));
            for (int i = 0; i < n; i++) Frame();
        }
        #endregion
    }

    public class YieldInstruction { }

    public sealed class Coroutine : YieldInstruction
    {
        internal bool done;
    }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal float seconds;

        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public sealed class WaitForEndOfFrame : YieldInstruction { }

    public abstract class CustomYieldInstruction : IEnumerator
    {
        public abstract bool keepWaiting { get; }

        public object Current { get { return null; } }

        public bool MoveNext() { return keepWaiting; }

        public void Reset() { }
    }

    public class AsyncOperation : YieldInstruction
    {
        /// <summary>
        /// Every operation counts as finished from the start unless a subclass overrides this.
        /// Unity's operations run over later frames.
        /// </summary>
        public virtual bool isDone { get { return true; } }

        public virtual float progress { get { return isDone ? 1f : 0f; } }
    }
}
