// Stand-in for the Unity engine (not the engine itself): built-in components as plain data holders.
// Nothing is drawn or heard; texts set, sounds played and animations started go to the trace.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Renderer : Component
    {
        public bool enabled = true;

        public Material material = new Material();

        public int sortingOrder;
    }

    public class SpriteRenderer : Renderer
    {
        public Sprite sprite;

        public Color color = Color.white;
    }

    public class MeshRenderer : Renderer { }

    public class TextMesh : Component
    {
        [SerializeField] private string text_ = string.Empty;

        public Font font;

        public int fontSize = 40;

        public float lineSpacing = 1f;

        public Color color = Color.white;

        public string text
        {
            get { return text_; }
            set
            {
                if (text_ != value && Engine.Traced(gameObject)) Engine.Print("text", Engine.PathOf(gameObject) + " = \"" + value + "\"");
                text_ = value;
            }
        }
    }

    public class LineRenderer : Renderer
    {
        public Vector3[] positions = new Vector3[2];

        public float startWidth, endWidth;

        public void SetPosition(int index, Vector3 p) { positions[index] = p; }

        public Vector3 GetPosition(int index) { return positions[index]; }

        public void SetWidth(float start, float end)
        {
            startWidth = start;
            endWidth = end;
        }
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;

        public float volume = 1f;

        public float pitch = 1f;

        public bool loop;

        public bool isPlaying { get; private set; }

        public void Play()
        {
            // isPlaying stays true until Stop, whatever the clip's length. In Unity it turns false
            // when a clip that does not loop ends.
            isPlaying = true;
            if (Engine.Traced(gameObject) || gameObject.name == "One shot audio") Engine.Print("sound", "play " + (clip != null ? clip.name : "(none)") + " on " + Engine.PathOf(gameObject) + (volume <= 0f ? " (volume 0)" : string.Empty));
        }

        public void Stop()
        {
            if (isPlaying && Engine.Traced(gameObject)) Engine.Print("sound", "stop " + (clip != null ? clip.name : "(none)") + " on " + Engine.PathOf(gameObject));
            isPlaying = false;
        }

        public void PlayOneShot(AudioClip c)
        {
            Engine.Print("sound", "play " + (c != null ? c.name : "(none)") + " on " + Engine.PathOf(gameObject));
        }
    }

    public class AnimationState
    {
        public AnimationClip clip;

        public string name;

        public float time;

        public float speed = 1f;

        public bool enabled;
    }

    /// <summary>Clips by name; Play starts one (traced) and it runs for its length.</summary>
    public class Animation : Behaviour, IEnumerable
    {
        public AnimationClip clip;

        public List<AnimationClip> clips = new List<AnimationClip>();

        [NonSerialized] private Dictionary<string, AnimationState> states;

        [NonSerialized] private AnimationState playing;

        [NonSerialized] private float startedAt;

        private Dictionary<string, AnimationState> States
        {
            get
            {
                if (states == null)
                {
                    states = new Dictionary<string, AnimationState>();
                    foreach (AnimationClip c in clips) states[c.name] = new AnimationState { clip = c, name = c.name };
                }
                return states;
            }
        }

        /// <summary>Adds a clip of a given length (the player's scene data).</summary>
        public AnimationClip AddClip(string name, float length = 1f)
        {
            AnimationClip c = new AnimationClip { name = name, length = length };
            clips.Add(c);
            if (states != null) states[name] = new AnimationState { clip = c, name = name };
            if (clip == null) clip = c;
            return c;
        }

        public AnimationState this[string name] { get { return States.TryGetValue(name, out AnimationState s) ? s : null; } }

        public bool Play() { return clip != null && Play(clip.name); }

        public bool Play(string name)
        {
            AnimationState s = this[name];
            if (s == null) return false;
            playing = s;
            startedAt = Time.time - s.time;
            if (Engine.Traced(gameObject)) Engine.Print("anim", Engine.PathOf(gameObject) + " plays " + name);
            return true;
        }

        /// <summary>
        /// Counts only the clip's length after Play, looping or not, and ignores speed. In Unity a
        /// looping clip plays until it is stopped.
        /// </summary>
        public bool isPlaying { get { return playing != null && Time.time - startedAt < playing.clip.length; } }

        public bool IsPlaying(string name) { return isPlaying && playing.name == name; }

        public string playingName { get { return isPlaying ? playing.name : null; } }

        public IEnumerator GetEnumerator() { return States.Values.GetEnumerator(); }
    }

    public class Animator : Behaviour
    {
        [NonSerialized] private readonly Dictionary<string, object> parameters = new Dictionary<string, object>();

        public string current { get; private set; }

        public void Play(string stateName)
        {
            current = stateName;
            if (Engine.Traced(gameObject)) Engine.Print("anim", Engine.PathOf(gameObject) + " plays " + stateName);
        }

        public float GetFloat(string n) { return parameters.TryGetValue(n, out object v) ? (float)v : 0f; }

        public void SetFloat(string n, float v) { parameters[n] = v; }

        public bool GetBool(string n) { return parameters.TryGetValue(n, out object v) && (bool)v; }

        public void SetBool(string n, bool v) { parameters[n] = v; }

        public int GetInteger(string n) { return parameters.TryGetValue(n, out object v) ? (int)v : 0; }

        public void SetInteger(string n, int v) { parameters[n] = v; }

        /// <summary>
        /// A trigger is stored as a bool that nothing clears here. Unity resets a trigger when a
        /// transition uses it.
        /// </summary>
        public void SetTrigger(string n) { parameters[n] = true; }
    }

    public class Collider2D : Behaviour
    {
        public Vector2 offset;

        internal virtual bool Contains(Vector3 world) { return false; }
    }

    public class BoxCollider2D : Collider2D
    {
        public Vector2 size = new Vector2(1f, 1f);

        internal override bool Contains(Vector3 p)
        {
            Vector3 s = transform.lossyScale;
            Vector3 c = transform.TransformPoint(new Vector3(offset.x, offset.y, 0f));
            float hw = Math.Abs(size.x * s.x) / 2f, hh = Math.Abs(size.y * s.y) / 2f;
            // The box is tested axis-aligned, so rotation is ignored, unlike Unity's 2D physics. A
            // box with zero width or height never contains a point.
            return hw > 0f && hh > 0f && p.x >= c.x - hw && p.x <= c.x + hw && p.y >= c.y - hh && p.y <= c.y + hh;
        }
    }
}
