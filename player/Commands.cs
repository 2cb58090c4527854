using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using UnityEngine;

namespace GamePlayer
{
    /// <summary>The player's commands: look, click, drag, wait, key, pinch, doubletap, prefs, quit.</summary>
    public static class Commands
    {
        /// <summary>Runs one command line; false when the player should stop.</summary>
        public static bool Run(string line)
        {
            List<string> words = Split(line);
            if (words.Count == 0) return true;
            string cmd = words[0].ToLowerInvariant();
            List<string> args = words.Skip(1).ToList();
            try
            {
                switch (cmd)
                {
                    case "look": Look(args.Count > 0 ? args[0] : null); break;
                    case "click": Click(args[0]); break;
                    case "drag": Drag(args); break;
                    case "wait": Engine.RunSeconds(float.Parse(args[0], CultureInfo.InvariantCulture)); break;
                    case "key": Key(args[0]); break;
                    case "pinch": Pinch(float.Parse(args[0], CultureInfo.InvariantCulture)); break;
                    case "doubletap": DoubleTap(); break;
                    case "prefs": Prefs(); break;
                    case "quit": return false;
                    default: Say("unknown command: " + cmd + " (look, click, drag, wait, key, pinch, doubletap, prefs, quit)"); break;
                }
            }
            catch (Exception e) when (e is ArgumentException || e is FormatException || e is IndexOutOfRangeException || e is ArgumentOutOfRangeException || e is InvalidOperationException)
            {
                Say("error: " + e.Message);
            }
            return !Application.quit;
        }

        private static void Say(string s) { Engine.Out.WriteLine(s); }

        /// <summary>Words separated by spaces; a "quoted path" may hold spaces.</summary>
        public static List<string> Split(string line)
        {
            List<string> words = new List<string>();
            StringBuilder cur = new StringBuilder();
            bool quoted = false, any = false;
            foreach (char c in line.Trim())
            {
                if (c == '"') { quoted = !quoted; any = true; continue; }
                if (c == ' ' && !quoted)
                {
                    if (any) words.Add(cur.ToString());
                    cur.Clear();
                    any = false;
                    continue;
                }
                cur.Append(c);
                any = true;
            }
            if (any) words.Add(cur.ToString());
            return words;
        }

        public static GameObject Find(string path)
        {
            GameObject go = Engine.FindPath(path);
            if (go == null) throw new ArgumentException("no object at " + path);
            return go;
        }

        /// <summary>Where an object's collider (or the object itself) is on the screen.</summary>
        public static Vector3 ScreenPoint(GameObject go)
        {
            BoxCollider2D c = go.GetComponent<BoxCollider2D>();
            Vector3 w = c != null ? go.transform.TransformPoint(new Vector3(c.offset.x, c.offset.y, 0f)) : go.transform.position;
            return UnityEngine.Camera.main.WorldToScreenPoint(w);
        }

        public static void Look(string under)
        {
            Say("scene " + Engine.ActiveScene);
            if (UnityEngine.Camera.main != null) Say("camera at " + UnityEngine.Camera.main.transform.position);
            foreach (GameObject r in Engine.Roots)
            {
                Engine.Walk(r.transform, t =>
                {
                    Vector3 scale = t.lossyScale;
                    if (scale.x == 0f || scale.y == 0f) return;
                    SpriteRenderer empty = t.GetComponent<SpriteRenderer>();
                    if (empty != null && empty.sprite == null && t.childCount == 0) return;
                    string path = Engine.PathOf(t.gameObject);
                    if (under != null && !(path == under || path.StartsWith(under + "/"))) return;
                    StringBuilder sb = new StringBuilder("  " + path);
                    TextMesh tm = t.GetComponent<TextMesh>();
                    if (tm != null && tm.text.Length > 0) sb.Append("  \"" + tm.text.Replace("\n", "\\n") + "\"");
                    SpriteRenderer sr = t.GetComponent<SpriteRenderer>();
                    if (sr != null && sr.sprite != null) sb.Append("  [" + sr.sprite.name + "]");
                    Say(sb.ToString());
                }, true);
            }
        }

        public static void Click(string path)
        {
            GameObject go = Find(path);
            Input.SetMousePosition(ScreenPoint(go));
            Collider2D hit = Input.HitTest(Input.mousePosition);
            if (hit == null || hit.gameObject != go) Say("(the press lands on " + (hit == null ? "nothing" : Engine.PathOf(hit.gameObject)) + ")");
            Input.SetMouseButton(true);
            Engine.Frame();
            Input.SetMouseButton(false);
            Engine.Frame();
        }

        public static void Drag(List<string> paths)
        {
            if (paths.Count == 0) throw new ArgumentException("drag needs paths");
            List<GameObject> objs = paths.Select(Find).ToList();
            Input.SetMousePosition(ScreenPoint(objs[0]));
            Input.SetMouseButton(true);
            Engine.Frame();
            Engine.Frame();
            foreach (GameObject go in objs.Skip(1))
            {
                // Four frames a cell, about the pace of a finger.
                Input.SetMousePosition(ScreenPoint(go));
                for (int i = 0; i < 4; i++) Engine.Frame();
            }
            Input.SetMouseButton(false);
            Engine.Frame();
        }

        public static void Key(string name)
        {
            Input.PressKey((KeyCode)Enum.Parse(typeof(KeyCode), name, true));
            Engine.Frame();
        }

        /// <summary>Two fingers about the screen's centre moving apart (pixels &gt; 0) or together
        /// over ten frames, then lifted.</summary>
        public static void Pinch(float pixels)
        {
            float cx = Screen.width / 2f, cy = Screen.height / 2f, d = 100f, step = pixels / 20f;
            for (int i = 0; i <= 10; i++)
            {
                TouchPhase phase = i == 0 ? TouchPhase.Began : i == 10 ? TouchPhase.Ended : TouchPhase.Moved;
                float dx = i == 0 || i == 10 ? 0f : step;
                Input.SetTouches(
                    new Touch { fingerId = 0, position = new Vector2(cx - d, cy), deltaPosition = new Vector2(-dx, 0f), phase = phase, tapCount = 1 },
                    new Touch { fingerId = 1, position = new Vector2(cx + d, cy), deltaPosition = new Vector2(dx, 0f), phase = phase, tapCount = 1 });
                d += dx;
                Engine.Frame();
            }
            Input.SetTouches();
            Engine.Frame();
        }

        /// <summary>The game's save data, read back as the game reads it (Pritaza.Utils.decode).</summary>
        private static string Saved(string key)
        {
            if (key != Const.GAME_DATA && key != Const.HASH_DATA && key != Const.POST_DATA) return string.Empty;
            object data = Pritaza.Utils.decode(PlayerPrefs.GetString(key), true);
            if (data is Def.GameData gd) return "  (star " + gd.star + ", gold " + gd.gold + ")";
            if (data is System.Collections.Hashtable h)
            {
                return "  {" + string.Join(", ", h.Keys.Cast<object>().Select(k => k + ": " + Show(h[k])).OrderBy(x => x, StringComparer.Ordinal)) + "}";
            }
            return string.Empty;
        }

        private static string Show(object v)
        {
            if (v is Array a) return "[" + string.Join(",", a.Cast<object>()) + "]";
            return Convert.ToString(v, CultureInfo.InvariantCulture);
        }

        public static void DoubleTap()
        {
            Input.SetTouches(new Touch { position = new Vector2(Screen.width / 2f, Screen.height / 2f), phase = TouchPhase.Began, tapCount = 2 });
            Engine.Frame();
            Input.SetTouches();
            Engine.Frame();
        }

        public static void Prefs()
        {
            Say("prefs");
            foreach (KeyValuePair<string, string> kv in PlayerPrefs.All) Say("  " + kv.Key + " = " + kv.Value + Saved(kv.Key));
        }
    }
}
