// Stand-in for the Unity engine (not the engine itself): the object model that the game's scripts
// use. Objects, components and the transform hierarchy live in memory; Engine.cs runs them.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// An in-memory object model in which each GameObject owns a list of components, and the
    /// constructor puts its Transform first. Transforms form a parent/child tree, and world
    /// position, rotation and scale are worked out from local values up the parent chain. Objects
    /// flagged destroyed compare equal to null. Creation, destruction, activation, adding
    /// components, messages, coroutines, invokes and reparenting are handed to Engine.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class SerializeField : Attribute { }

    public class Object
    {
        [NonSerialized] internal bool destroyed;
        [NonSerialized] private string name_ = string.Empty;

        public virtual string name { get { return name_; } set { name_ = value; } }

        public static bool operator ==(Object a, Object b)
        {
            bool an = a is null || a.destroyed, bn = b is null || b.destroyed;
            if (an || bn) return an && bn;
            return ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b) { return !(a == b); }

        public static implicit operator bool(Object o) { return o != null; }

        public override bool Equals(object o) { return o is Object other ? this == other : (o == null && destroyed); }

        public override int GetHashCode() { return System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(this); }

        /// <summary>
        /// Returns the bare name here; Unity's ToString appends the type in brackets, as "Player
        /// (UnityEngine.GameObject)".
        /// </summary>
        public override string ToString() { return name; }

        public static void Destroy(Object obj, float t = 0f) { Engine.Destroy(obj, t); }

        public static void DestroyObject(Object obj, float t = 0f) { Engine.Destroy(obj, t); }

        public static void DestroyImmediate(Object obj) { Engine.DestroyNow(obj); }

        public static void DontDestroyOnLoad(Object obj) { Engine.KeepOnLoad(obj); }

        public static Object Instantiate(Object original) { return Engine.Instantiate(original, null, null); }

        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            return Engine.Instantiate(original, position, rotation);
        }

        public static T Instantiate<T>(T original) where T : Object { return (T)Engine.Instantiate(original, null, null); }
    }

    public sealed class GameObject : Object
    {
        [NonSerialized] internal readonly List<Component> components = new List<Component>();
        [NonSerialized] internal Transform transform_;
        [NonSerialized] internal bool active_ = true;
        [NonSerialized] internal bool prefab;
        [NonSerialized] internal int bornFrame;
        /// <summary>
        /// A plain field that accepts any string here; Unity rejects tags that are not defined in
        /// the project.
        /// </summary>
        public string tag = "Untagged";

        public GameObject() : this("New Game Object") { }

        public GameObject(string name) : this(name, new Type[0]) { }

        public GameObject(string name, params Type[] components)
        {
            this.name = name;
            bool rect = Array.IndexOf(components, typeof(RectTransform)) >= 0;
            transform_ = rect ? new RectTransform() : new Transform();
            transform_.gameObject_ = this;
            this.components.Add(transform_);
            Engine.Created(this);
            foreach (Type t in components)
            {
                if (t != typeof(Transform) && t != typeof(RectTransform)) AddComponent(t);
            }
        }

        public Transform transform { get { return transform_; } }

        public GameObject gameObject { get { return this; } }

        public bool activeSelf { get { return active_; } }

        public bool activeInHierarchy
        {
            get
            {
                if (prefab || destroyed) return false;
                for (Transform t = transform_; t != null; t = t.parent_)
                {
                    if (!t.gameObject_.active_) return false;
                }
                return true;
            }
        }

        public void SetActive(bool value) { Engine.SetActive(this, value); }

        public T GetComponent<T>() where T : class
        {
            foreach (Component c in components)
            {
                if (c is T t && !c.destroyed) return t;
            }
            return null;
        }

        public Component GetComponent(Type type)
        {
            foreach (Component c in components)
            {
                if (type.IsInstanceOfType(c) && !c.destroyed) return c;
            }
            return null;
        }

        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

        /// <summary>The first T on this object or below it, active objects only unless includeInactive.</summary>
        public T GetComponentInChildren<T>(bool includeInactive = false) where T : class
        {
            T[] all = GetComponentsInChildren<T>(includeInactive);
            return all.Length > 0 ? all[0] : null;
        }

        public T[] GetComponentsInChildren<T>(bool includeInactive = false) where T : class
        {
            List<T> found = new List<T>();
            if (!includeInactive && !activeInHierarchy) return found.ToArray();
            Engine.Walk(transform_, t =>
            {
                foreach (Component c in t.gameObject_.components)
                {
                    if (c is T x && !c.destroyed) found.Add(x);
                }
            }, !includeInactive);
            return found.ToArray();
        }

        public Component AddComponent(Type type) { return Engine.AddComponent(this, type); }

        public void SendMessage(string methodName, object value = null, SendMessageOptions options = SendMessageOptions.RequireReceiver)
        {
            Engine.SendMessage(this, methodName, value, options == SendMessageOptions.RequireReceiver);
        }

        public void SendMessage(string methodName, SendMessageOptions options) { SendMessage(methodName, null, options); }

        public void BroadcastMessage(string methodName, object parameter = null, SendMessageOptions options = SendMessageOptions.RequireReceiver)
        {
            Engine.BroadcastMessage(this, methodName, parameter, options == SendMessageOptions.RequireReceiver);
        }

        /// <summary>
        /// A tag that is not defined simply compares false here, while Unity reports an error for
        /// an undefined tag.
        /// </summary>
        public bool CompareTag(string t) { return tag == t; }

        public static GameObject Find(string name) { return Engine.Find(name); }

        public static GameObject FindWithTag(string tag) { return FindGameObjectWithTag(tag); }

        public static GameObject FindGameObjectWithTag(string tag)
        {
            GameObject[] all = Engine.FindAllWithTag(tag);
            return all.Length > 0 ? all[0] : null;
        }

        public static GameObject[] FindGameObjectsWithTag(string tag) { return Engine.FindAllWithTag(tag); }
    }

    public enum SendMessageOptions
    {
        RequireReceiver,
        DontRequireReceiver
    }

    public class Component : Object
    {
        [NonSerialized] internal GameObject gameObject_;

        public GameObject gameObject { get { return gameObject_; } }

        public Transform transform { get { return gameObject_.transform_; } }

        public override string name { get { return gameObject_.name; } set { gameObject_.name = value; } }

        public string tag { get { return gameObject_.tag; } set { gameObject_.tag = value; } }

        public T GetComponent<T>() where T : class { return gameObject_.GetComponent<T>(); }

        public Component GetComponent(Type type) { return gameObject_.GetComponent(type); }

        public T GetComponentInChildren<T>(bool includeInactive = false) where T : class { return gameObject_.GetComponentInChildren<T>(includeInactive); }

        public T[] GetComponentsInChildren<T>(bool includeInactive = false) where T : class { return gameObject_.GetComponentsInChildren<T>(includeInactive); }

        public void SendMessage(string methodName, object value = null, SendMessageOptions options = SendMessageOptions.RequireReceiver)
        {
            gameObject_.SendMessage(methodName, value, options);
        }

        public void BroadcastMessage(string methodName, object parameter = null, SendMessageOptions options = SendMessageOptions.RequireReceiver)
        {
            gameObject_.BroadcastMessage(methodName, parameter, options);
        }

        public bool CompareTag(string t) { return gameObject_.tag == t; }
    }

    public class Behaviour : Component
    {
        [NonSerialized] internal bool enabled_ = true;

        public bool enabled
        {
            get { return enabled_; }
            set { Engine.SetEnabled(this, value); }
        }

        public bool isActiveAndEnabled { get { return enabled_ && gameObject_ != null && gameObject_.activeInHierarchy; } }
    }

    public class MonoBehaviour : Behaviour
    {
        [NonSerialized] internal bool awoken, started, onEnableCalled;

        public static void print(object message) { Debug.Log(message); }

        public Coroutine StartCoroutine(IEnumerator routine) { return Engine.StartCoroutine(this, routine); }

        public Coroutine StartCoroutine(string methodName) { return Engine.StartCoroutine(this, (IEnumerator)Engine.CallMethod(this, methodName, null, false)); }

        public void StopCoroutine(IEnumerator routine) { Engine.StopCoroutines(this, routine); }

        public void StopAllCoroutines() { Engine.StopCoroutines(this, null); }

        public void Invoke(string methodName, float time) { Engine.AddInvoke(this, methodName, time, -1f); }

        public void InvokeRepeating(string methodName, float time, float repeatRate) { Engine.AddInvoke(this, methodName, time, repeatRate); }

        public void CancelInvoke() { Engine.CancelInvoke(this, null); }

        public void CancelInvoke(string methodName) { Engine.CancelInvoke(this, methodName); }
    }

    public class Transform : Component, IEnumerable
    {
        [NonSerialized] internal Transform parent_;
        [NonSerialized] internal readonly List<Transform> children = new List<Transform>();
        [NonSerialized] internal Vector3 localPosition_;
        [NonSerialized] internal Quaternion localRotation_ = Quaternion.identity;
        [NonSerialized] internal Vector3 localScale_ = Vector3.one;

        public Vector3 localPosition { get { return localPosition_; } set { localPosition_ = value; } }

        public Quaternion localRotation { get { return localRotation_; } set { localRotation_ = value; } }

        public Vector3 localScale { get { return localScale_; } set { localScale_ = value; } }

        public Vector3 localEulerAngles { get { return localRotation_.eulerAngles; } set { localRotation_ = Quaternion.Euler(value); } }

        public Vector3 eulerAngles { get { return rotation.eulerAngles; } set { rotation = Quaternion.Euler(value); } }

        public Vector3 position
        {
            get { return parent_ == null ? localPosition_ : parent_.TransformPoint(localPosition_); }
            set { localPosition_ = parent_ == null ? value : parent_.InverseTransformPoint(value); }
        }

        public Quaternion rotation
        {
            get { return parent_ == null ? localRotation_ : parent_.rotation * localRotation_; }
            set { localRotation_ = parent_ == null ? value : Quaternion.Inverse(parent_.rotation) * value; }
        }

        public Vector3 lossyScale
        {
            get { return parent_ == null ? localScale_ : Vector3.Scale(parent_.lossyScale, localScale_); }
        }

        public Vector3 TransformPoint(Vector3 p) { return position + rotation * Vector3.Scale(lossyScale, p); }

        public Vector3 InverseTransformPoint(Vector3 p)
        {
            Vector3 s = lossyScale;
            Vector3 q = Quaternion.Inverse(rotation) * (p - position);
            return new Vector3(Div(q.x, s.x), Div(q.y, s.y), Div(q.z, s.z));
        }

        private static float Div(float a, float b) { return b == 0f ? 0f : a / b; }

        public Transform parent { get { return parent_; } set { SetParent(value, true); } }

        public Transform root { get { Transform t = this; while (t.parent_ != null) t = t.parent_; return t; } }

        public int childCount { get { return children.Count; } }

        public void SetParent(Transform p) { SetParent(p, true); }

        public void SetParent(Transform p, bool worldPositionStays)
        {
            Vector3 pos = position, scale = lossyScale;
            Quaternion rot = rotation;
            Engine.Reparent(this, p);
            if (worldPositionStays)
            {
                position = pos;
                rotation = rot;
                Vector3 ps = parent_ == null ? Vector3.one : parent_.lossyScale;
                localScale_ = new Vector3(Div(scale.x, ps.x), Div(scale.y, ps.y), Div(scale.z, ps.z));
            }
        }

        public Transform GetChild(int index) { return children[index]; }

        public Transform Find(string path)
        {
            Transform t = this;
            foreach (string part in path.Split('/'))
            {
                Transform next = null;
                foreach (Transform c in t.children)
                {
                    if (c.gameObject_.name == part && !c.destroyed) { next = c; break; }
                }
                if (next == null) return null;
                t = next;
            }
            return t;
        }

        public IEnumerator GetEnumerator() { return new List<Transform>(children).GetEnumerator(); }
    }

    public class RectTransform : Transform
    {
        /// <summary>
        /// Equal to localPosition here, so anchors and pivot play no part; in Unity,
        /// anchoredPosition is measured from the anchor reference point and generally differs from
        /// localPosition.
        /// </summary>
        public Vector2 anchoredPosition
        {
            get { return localPosition; }
            set { localPosition = new Vector3(value.x, value.y, localPosition.z); }
        }
    }
}
