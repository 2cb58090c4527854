// Stand-in for the iTween script (outside code with no package): the members the game calls. Each
// tween is a component on its target that changes the value over frames and, when it ends, sends
// "oncomplete" (with "oncompleteparams") to "oncompletetarget" or to the target itself.
using System;
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour
{
    private const string FadeName = "iTween Camera Fade";

    private string kind;
    private Hashtable args;
    private float delay, duration, elapsed;
    private bool begun, reverse;
    private string loop, ease;
    private Func<float, Action<float>> setup;
    private Action<float> apply;

    public static Hashtable Hash(params object[] args)
    {
        Hashtable h = new Hashtable();
        for (int i = 0; i + 1 < args.Length; i += 2) h[args[i]] = args[i + 1];
        return h;
    }

    private static float F(Hashtable h, string key, float def)
    {
        return h.Contains(key) && h[key] != null ? Convert.ToSingle(h[key], System.Globalization.CultureInfo.InvariantCulture) : def;
    }

    private static void Launch(GameObject target, string kind, Hashtable args, Func<float, Action<float>> setup)
    {
        foreach (Component c in target.components.ToArray())
        {
            if (c is iTween old && old.kind == kind) DestroyImmediate(old);
        }
        iTween t = target.AddComponent<iTween>();
        t.kind = kind;
        t.args = args;
        t.delay = F(args, "delay", 0f);
        // Only "time" sets the length here, defaulting to one second as iTween does; a "speed"
        // argument, which iTween accepts in place of "time", is ignored.
        t.duration = F(args, "time", 1f);
        t.loop = args.Contains("looptype") ? args["looptype"].ToString() : args.Contains("loopType") ? args["loopType"].ToString() : "none";
        t.ease = args.Contains("easetype") ? args["easetype"].ToString() : args.Contains("easeType") ? args["easeType"].ToString() : "easeOutExpo";
        t.setup = setup;
    }

    public static void ScaleTo(GameObject target, Hashtable args)
    {
        Launch(target, "scale", args, dir =>
        {
            Vector3 from = target.transform.localScale;
            Vector3 to = new Vector3(F(args, "x", from.x), F(args, "y", from.y), F(args, "z", from.z));
            return k => target.transform.localScale = Vector3.Lerp(from, to, k);
        });
    }

    public static void MoveTo(GameObject target, Vector3 position, float time)
    {
        MoveTo(target, Hash("position", position, "time", time));
    }

    public static void MoveTo(GameObject target, Hashtable args)
    {
        bool local = args.Contains("isLocal") && (bool)args["isLocal"] || args.Contains("islocal") && (bool)args["islocal"];
        Launch(target, "move", args, dir =>
        {
            Vector3 from = local ? target.transform.localPosition : target.transform.position;
            Vector3 to = args.Contains("position") ? (Vector3)args["position"] : new Vector3(F(args, "x", from.x), F(args, "y", from.y), F(args, "z", from.z));
            return k =>
            {
                if (local) target.transform.localPosition = Vector3.Lerp(from, to, k);
                else target.transform.position = Vector3.Lerp(from, to, k);
            };
        });
    }

    public static void MoveBy(GameObject target, Hashtable args)
    {
        Launch(target, "moveby", args, dir =>
        {
            Vector3 from = target.transform.localPosition;
            Vector3 by = new Vector3(F(args, "x", 0f), F(args, "y", 0f), F(args, "z", 0f));
            return k => target.transform.localPosition = from + by * k;
        });
    }

    public static void RotateBy(GameObject target, Hashtable args)
    {
        Launch(target, "rotateby", args, dir =>
        {
            Vector3 from = target.transform.localEulerAngles;
            Vector3 by = new Vector3(F(args, "x", 0f), F(args, "y", 0f), F(args, "z", 0f)) * 360f;
            return k => target.transform.localEulerAngles = from + by * k;
        });
    }

    public static void FadeTo(GameObject target, Hashtable args)
    {
        Launch(target, "fade", args, dir =>
        {
            float from = Alpha(target);
            float to = F(args, "alpha", from);
            return k => SetAlpha(target.transform, from + (to - from) * k);
        });
    }

    public static void AudioTo(GameObject target, Hashtable args)
    {
        Launch(target, "audio", args, dir =>
        {
            AudioSource s = target.GetComponent<AudioSource>();
            if (s == null) return k => { };
            float v0 = s.volume, p0 = s.pitch;
            float v1 = F(args, "volume", v0), p1 = F(args, "pitch", p0);
            return k =>
            {
                s.volume = v0 + (v1 - v0) * k;
                s.pitch = p0 + (p1 - p0) * k;
            };
        });
    }

    /// <summary>Adds the full-screen fade (an object holding the fade's alpha), once.</summary>
    public static GameObject CameraFadeAdd(Texture2D texture, int depth)
    {
        // The texture argument is ignored in this stub: the fade is a SpriteRenderer that starts
        // black and fully transparent, unlike iTween, which draws the given texture over the
        // screen.
        GameObject fade = GameObject.Find(FadeName);
        if (fade == null)
        {
            fade = new GameObject(FadeName);
            SpriteRenderer r = fade.AddComponent<SpriteRenderer>();
            r.color = new Color(0f, 0f, 0f, 0f);
            r.sortingOrder = depth;
        }
        return fade;
    }

    public static void CameraFadeTo(Hashtable args)
    {
        GameObject fade = CameraFadeAdd(null, 10);
        Launch(fade, "camerafade", args, dir =>
        {
            float from = Alpha(fade);
            float to = F(args, "amount", from);
            return k => SetAlpha(fade.transform, from + (to - from) * k);
        });
    }

    public static void CameraFadeFrom(Hashtable args)
    {
        GameObject fade = CameraFadeAdd(null, 10);
        SetAlpha(fade.transform, F(args, "amount", 1f));
        Launch(fade, "camerafade", args, dir =>
        {
            float from = Alpha(fade);
            return k => SetAlpha(fade.transform, from * (1f - k));
        });
    }

    private static float Alpha(GameObject go)
    {
        SpriteRenderer r = go.GetComponent<SpriteRenderer>();
        if (r != null) return r.color.a;
        TextMesh t = go.GetComponent<TextMesh>();
        return t != null ? t.color.a : 1f;
    }

    private static void SetAlpha(Transform t, float a)
    {
        SpriteRenderer r = t.GetComponent<SpriteRenderer>();
        if (r != null) r.color = new Color(r.color.r, r.color.g, r.color.b, a);
        TextMesh m = t.GetComponent<TextMesh>();
        if (m != null) m.color = new Color(m.color.r, m.color.g, m.color.b, a);
        foreach (Transform c in t) SetAlpha(c, a);
    }

    private static float Ease(string name, float t)
    {
        const float s = 1.70158f;
        switch (name)
        {
            case "linear": return t;
            case "easeInQuad": return t * t;
            case "easeOutQuad": return t * (2f - t);
            case "easeInOutQuad": return t < 0.5f ? 2f * t * t : -1f + (4f - 2f * t) * t;
            case "easeInExpo": return t == 0f ? 0f : Mathf.Pow(2f, 10f * (t - 1f));
            case "easeInOutExpo":
                if (t == 0f || t == 1f) return t;
                return t < 0.5f ? Mathf.Pow(2f, 20f * t - 10f) / 2f : (2f - Mathf.Pow(2f, -20f * t + 10f)) / 2f;
            case "easeInBack": return t * t * ((s + 1f) * t - s);
            case "easeOutBack": t -= 1f; return t * t * ((s + 1f) * t + s) + 1f;
            case "easeInOutBack":
                float s2 = s * 1.525f;
                return t < 0.5f ? (4f * t * t * ((s2 + 1f) * 2f * t - s2)) / 2f : ((2f * t - 2f) * (2f * t - 2f) * ((s2 + 1f) * (2f * t - 2f) + s2) + 2f) / 2f;
            // Ease names not listed above, such as easeInCubic or spring, fall back to easeOutExpo
            // in this stub, while iTween has a separate curve for each.
            default: return t == 1f ? 1f : 1f - Mathf.Pow(2f, -10f * t);
        }
    }

    private void Update()
    {
        if (delay > 0f)
        {
            delay -= Time.deltaTime;
            if (delay > 0f) return;
        }
        if (!begun)
        {
            begun = true;
            apply = setup(1f);
        }
        elapsed += Time.deltaTime;
        float t = duration <= 0f ? 1f : Mathf.Clamp01(elapsed / duration);
        apply(Ease(ease, reverse ? 1f - t : t));
        if (t < 1f) return;
        if (loop == "pingPong")
        {
            reverse = !reverse;
            elapsed = 0f;
            return;
        }
        if (loop == "loop")
        {
            elapsed = 0f;
            return;
        }
        Destroy(this);
        // Only oncomplete is sent in this stub; iTween's onstart and onupdate arguments are
        // ignored.
        if (args.Contains("oncomplete") && args["oncomplete"] != null)
        {
            GameObject target = args.Contains("oncompletetarget") && args["oncompletetarget"] is GameObject g ? g : gameObject;
            if (target != null) target.SendMessage(args["oncomplete"].ToString(), args.Contains("oncompleteparams") ? args["oncompleteparams"] : null, SendMessageOptions.DontRequireReceiver);
        }
    }
}
