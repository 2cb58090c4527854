// Stand-in for the Unity engine (not the engine itself): time, screen, the orthographic camera and
// input set by the player, with OnMouse* messages sent to the 2D collider under the mouse.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public static class Time
    {
        internal static float levelStart;

        public static float timeScale = 1f;

        public static float time { get; internal set; }

        public static float unscaledTime { get; internal set; }

        public static int frameCount { get; internal set; }

        public static float deltaTime { get { return Engine.FrameTime * timeScale; } }

        public static float unscaledDeltaTime { get { return Engine.FrameTime; } }

        public static float timeSinceLevelLoad { get { return time - levelStart; } }
    }

    public static class Screen
    {
        /// <summary>
        /// Fixed defaults of 720 by 1280 pixels that anyone can overwrite; Unity's Screen.width and
        /// height are read-only and report the real window size.
        /// </summary>
        public static int width = 720;

        public static int height = 1280;

        public static float dpi = 320f;
    }

    public enum TouchPhase
    {
        Began,
        Moved,
        Stationary,
        Ended,
        Canceled
    }

    public struct Touch
    {
        public int fingerId { get; set; }

        public Vector2 position { get; set; }

        public Vector2 deltaPosition { get; set; }

        public TouchPhase phase { get; set; }

        public int tapCount { get; set; }
    }

    public enum KeyCode
    {
        None,
        Escape,
        Return,
        Space,
        Menu
    }

    public static class Input
    {
        private static bool button, lastButton;
        private static Touch[] touches_ = new Touch[0];
        private static readonly HashSet<KeyCode> pressed = new HashSet<KeyCode>(), keysDown = new HashSet<KeyCode>();
        private static Collider2D down, over;

        public static Vector3 mousePosition { get; private set; }

        public static int touchCount { get { return touches_.Length; } }

        public static Touch[] touches { get { return (Touch[])touches_.Clone(); } }

        public static Touch GetTouch(int index) { return touches_[index]; }

        /// <summary>
        /// Only button 0 can be held in this stub, so buttons 1 and 2 always give false; in Unity
        /// they report the right and middle buttons.
        /// </summary>
        public static bool GetMouseButton(int b) { return b == 0 && button; }

        public static bool GetMouseButtonDown(int b) { return b == 0 && button && !lastButton; }

        public static bool GetMouseButtonUp(int b) { return b == 0 && !button && lastButton; }

        public static bool GetKeyDown(KeyCode key) { return keysDown.Contains(key); }

        /// <summary>
        /// True only in the frame the key was pressed, the same as GetKeyDown; Unity's GetKey stays
        /// true for every frame the key is held.
        /// </summary>
        public static bool GetKey(KeyCode key) { return keysDown.Contains(key); }

        /// <summary>Player side: where the mouse is, in screen pixels.</summary>
        public static void SetMousePosition(Vector3 p) { mousePosition = p; }

        /// <summary>Player side: the left button held or released from the next frame on.</summary>
        public static void SetMouseButton(bool held) { button = held; }

        /// <summary>Player side: the touches of the next frames.</summary>
        public static void SetTouches(params Touch[] t) { touches_ = t; }

        /// <summary>Player side: a key pressed in the next frame.</summary>
        public static void PressKey(KeyCode key) { pressed.Add(key); }

        internal static void BeginFrame()
        {
            keysDown.Clear();
            keysDown.UnionWith(pressed);
            pressed.Clear();
        }

        internal static void EndFrame() { lastButton = button; }

        /// <summary>The 2D collider under a screen point: the one nearest the camera (smallest z).</summary>
        public static Collider2D HitTest(Vector3 screen)
        {
            Camera cam = Camera.main;
            if (cam == null) return null;
            Vector3 p = cam.ScreenToWorldPoint(screen);
            Collider2D best = null;
            float bestZ = float.MaxValue;
            foreach (Collider2D c in Engine.Colliders.Cast<Collider2D>())
            {
                if (!c.enabled || !c.gameObject.activeInHierarchy || !c.Contains(p)) continue;
                float z = c.transform.position.z;
                if (z < bestZ) { bestZ = z; best = c; }
            }
            return best;
        }

        internal static void SendMouseEvents()
        {
            Collider2D hit = HitTest(mousePosition);
            if (hit != over)
            {
                if (over != null) Send(over, "OnMouseExit");
                if (hit != null) Send(hit, "OnMouseEnter");
                over = hit;
            }
            if (button && !lastButton)
            {
                down = hit;
                if (down != null) Send(down, "OnMouseDown");
            }
            if (hit != null) Send(hit, "OnMouseOver");
            if (button && lastButton && down != null) Send(down, "OnMouseDrag");
            if (!button && lastButton && down != null)
            {
                Collider2D d = down;
                down = null;
                if (d == hit) Send(d, "OnMouseUpAsButton");
                Send(d, "OnMouseUp");
            }
        }

        private static void Send(Collider2D c, string message)
        {
            if (c == null) return;
            foreach (Component m in c.gameObject.components.ToArray())
            {
                if (m is MonoBehaviour mb && !mb.destroyed && mb.enabled) Engine.Deliver(mb, message, null, false);
            }
        }
    }

    public class Camera : Behaviour
    {
        public bool orthographic = true;

        public float orthographicSize = 5f;

        public static Camera main
        {
            get
            {
                foreach (Camera c in Engine.cameras)
                {
                    if (!c.destroyed && c.enabled && c.gameObject.activeInHierarchy && c.gameObject.tag == "MainCamera") return c;
                }
                return null;
            }
        }

        private float Unit { get { return Screen.height / (2f * orthographicSize); } }

        /// <summary>
        /// Always maps orthographically and ignores the camera's rotation and the orthographic
        /// flag; Unity applies both.
        /// </summary>
        public Vector3 ScreenToWorldPoint(Vector3 s)
        {
            Vector3 c = transform.position;
            return new Vector3(c.x + (s.x - Screen.width / 2f) / Unit, c.y + (s.y - Screen.height / 2f) / Unit, c.z + s.z);
        }

        public Vector3 WorldToScreenPoint(Vector3 w)
        {
            Vector3 c = transform.position;
            return new Vector3((w.x - c.x) * Unit + Screen.width / 2f, (w.y - c.y) * Unit + Screen.height / 2f, w.z - c.z);
        }

        public Vector3 ViewportToWorldPoint(Vector3 v)
        {
            return ScreenToWorldPoint(new Vector3(v.x * Screen.width, v.y * Screen.height, v.z));
        }
    }
}
