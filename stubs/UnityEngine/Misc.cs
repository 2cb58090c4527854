// Stand-in for the Unity engine (not the engine itself): Debug, Application, GUILayout (no drawing),
// scene loading, the local Social platform, UI, event interfaces and the Android bridge.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>
    /// Engine services are reduced to in-memory records. Logs, opened URLs, quitting, social
    /// reports, shown ads and scene requests go to Engine.Print or Engine state, and lists such as
    /// OpenedUrls, Reports and Shown keep what happened so a run can be checked afterwards. The
    /// Android bridge turns a Java class name into a C# type and calls its public members by
    /// reflection. It invokes the first overload with the right argument count whose arguments fit.
    /// </summary>
    public static class Debug
    {
        public static void Log(object message) { Engine.Print("log", message == null ? "Null" : message.ToString()); }

        public static void LogWarning(object message) { Engine.Print("warning", message == null ? "Null" : message.ToString()); }

        public static void LogError(object message) { Engine.Print("error", message == null ? "Null" : message.ToString()); }
    }

    public static class Application
    {
        public static readonly List<string> OpenedUrls = new List<string>();

        public static bool quit { get; private set; }

        /// <summary>
        /// No browser is opened here, unlike Unity; the URL is only recorded and printed.
        /// </summary>
        public static void OpenURL(string url)
        {
            OpenedUrls.Add(url);
            Engine.Print("url", url);
        }

        public static void Quit()
        {
            quit = true;
            Engine.Print("app", "quit");
        }
    }

    public static class GUILayout
    {
        public static void Label(string text) { }

        /// <summary>
        /// Always false here, so code that runs when a button is clicked is never reached; Unity
        /// returns true on the frame the button is clicked.
        /// </summary>
        public static bool Button(string text) { return false; }

        public static void BeginHorizontal() { }

        public static void EndHorizontal() { }
    }

    /// <summary>The local social platform: a local player signs in; reports are kept and answer true.</summary>
    public static class Social
    {
        public static readonly SocialPlatforms.LocalUser localUser_ = new SocialPlatforms.LocalUser();

        public static readonly List<string> Reports = new List<string>();

        public static SocialPlatforms.ILocalUser localUser { get { return localUser_; } }

        public static void ReportProgress(string achievementID, double progress, Action<bool> callback)
        {
            Report("achievement " + achievementID + " " + progress.ToString(System.Globalization.CultureInfo.InvariantCulture), callback);
        }

        public static void ReportScore(long score, string board, Action<bool> callback)
        {
            Report("score " + board + " " + score, callback);
        }

        /// <summary>Kept while the local user is signed in; refused (false) otherwise.</summary>
        private static void Report(string what, Action<bool> callback)
        {
            if (!localUser_.authenticated)
            {
                Engine.Print("social", what + " refused: not signed in");
                callback?.Invoke(false);
                return;
            }
            Reports.Add(what);
            Engine.Print("social", what);
            callback?.Invoke(true);
        }

        public static void ShowAchievementsUI() { Engine.Print("social", "achievements shown"); }

        public static void ShowLeaderboardUI() { Engine.Print("social", "leaderboard shown"); }
    }

    public class AndroidJavaException : Exception
    {
        public AndroidJavaException(string message) : base(message) { }
    }

    /// <summary>The Android bridge: a Java class name resolves to the C# class of the same full name
    /// (in stubs/Android), whose members are called by reflection.</summary>
    public class AndroidJavaObject : IDisposable
    {
        protected readonly Type type;
        protected readonly object instance;

        public AndroidJavaObject(string className, params object[] args)
        {
            type = Resolve(className);
            instance = Activator.CreateInstance(type, args);
        }

        internal AndroidJavaObject(Type type, object instance)
        {
            this.type = type;
            this.instance = instance;
        }

        /// <summary>The C# object behind this Java object (stand-in side).</summary>
        public object Target { get { return instance; } }

        protected static Type Resolve(string className)
        {
            string name = className.Replace('$', '+');
            foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type t = a.GetType(name);
                if (t != null) return t;
            }
            throw new AndroidJavaException("java.lang.ClassNotFoundException: " + className);
        }

        protected object Invoke(object target, string method, object[] args)
        {
            args = args ?? new object[0];
            BindingFlags flags = BindingFlags.Public | (target == null ? BindingFlags.Static : BindingFlags.Instance);
            foreach (MethodInfo m in type.GetMethods(flags).Where(m => m.Name == method && m.GetParameters().Length == args.Length))
            {
                object[] conv;
                if (!Fit(m.GetParameters(), args, out conv)) continue;
                try { return m.Invoke(target, conv); }
                catch (TargetInvocationException e) { throw new AndroidJavaException(e.InnerException.GetType().Name + ": " + e.InnerException.Message); }
            }
            throw new AndroidJavaException("java.lang.NoSuchMethodError: " + type.FullName + "." + method + " with " + args.Length + " arguments");
        }

        private static bool Fit(ParameterInfo[] ps, object[] args, out object[] conv)
        {
            conv = new object[args.Length];
            for (int i = 0; i < args.Length; i++)
            {
                Type pt = ps[i].ParameterType;
                object a = args[i] is AndroidJavaObject j ? j.instance : args[i];
                if (a == null) { if (pt.IsValueType) return false; conv[i] = null; continue; }
                if (pt.IsInstanceOfType(a)) { conv[i] = a; continue; }
                if (pt.IsPrimitive && a.GetType().IsPrimitive) { conv[i] = System.Convert.ChangeType(a, pt); continue; }
                return false;
            }
            return true;
        }

        protected static T Wrap<T>(object result)
        {
            if (typeof(T) == typeof(AndroidJavaObject)) return result == null ? default(T) : (T)(object)new AndroidJavaObject(result.GetType(), result);
            if (result == null) return default(T);
            return (T)System.Convert.ChangeType(result, typeof(T));
        }

        public void Call(string methodName, params object[] args) { Invoke(instance, methodName, args); }

        public T Call<T>(string methodName, params object[] args) { return Wrap<T>(Invoke(instance, methodName, args)); }

        public void CallStatic(string methodName, params object[] args) { Invoke(null, methodName, args); }

        public T CallStatic<T>(string methodName, params object[] args) { return Wrap<T>(Invoke(null, methodName, args)); }

        public T GetStatic<T>(string fieldName)
        {
            FieldInfo f = type.GetField(fieldName, BindingFlags.Public | BindingFlags.Static);
            if (f != null) return Wrap<T>(f.GetValue(null));
            PropertyInfo p = type.GetProperty(fieldName, BindingFlags.Public | BindingFlags.Static);
            if (p == null) throw new AndroidJavaException("java.lang.NoSuchFieldError: " + fieldName);
            return Wrap<T>(p.GetValue(null));
        }

        /// <summary>
        /// An empty body here; Unity's Dispose releases the underlying Java reference.
        /// </summary>
        public void Dispose() { }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(Resolve(className), null) { }
    }

    namespace SocialPlatforms
    {
        public interface IUserProfile
        {
            string userName { get; }

            string id { get; }
        }

        public interface ILocalUser : IUserProfile
        {
            bool authenticated { get; }

            void Authenticate(Action<bool> callback);
        }

        public class LocalUser : ILocalUser
        {
            public string userName { get; private set; } = string.Empty;

            public string id { get; private set; } = "0";

            public bool authenticated { get; private set; }

            public void Authenticate(Action<bool> callback)
            {
                authenticated = true;
                userName = "Local User";
                id = "1000";
                Engine.Print("social", "local user signed in");
                callback?.Invoke(true);
            }

            /// <summary>Stand-in side, for tests: back to signed out.</summary>
            public void SignOutForTest()
            {
                authenticated = false;
            }
        }
    }

    namespace SceneManagement
    {
        public struct Scene
        {
            public string name { get; internal set; }
        }

        public static class SceneManager
        {
            public static Scene GetActiveScene() { return new Scene { name = Engine.activeScene }; }

            public static void LoadScene(string sceneName) { Engine.RequestScene(sceneName); }
        }
    }

    namespace UI
    {
        public class Text : Behaviour
        {
            public string text = string.Empty;
        }

        public class Scrollbar : Behaviour
        {
            public float value = 1f;
        }
    }

    namespace EventSystems
    {
        public interface IEventSystemHandler { }

        public class BaseEventData { }

        public class PointerEventData : BaseEventData { }

        public interface IPointerClickHandler : IEventSystemHandler
        {
            void OnPointerClick(PointerEventData eventData);
        }

        public interface ISubmitHandler : IEventSystemHandler
        {
            void OnSubmit(BaseEventData eventData);
        }
    }

    namespace Advertisements
    {
        public enum ShowResult
        {
            Failed,
            Skipped,
            Finished
        }

        public class ShowOptions
        {
            public Action<ShowResult> resultCallback;
        }

        /// <summary>Unity Ads (an ad service, not rebuilt): once initialized a video is always
        /// ready, and Show plays it to the end at once.</summary>
        public static class Advertisement
        {
            public static readonly List<string> Shown = new List<string>();

            public static bool isInitialized { get; private set; }

            public static void Initialize(string gameId)
            {
                isInitialized = true;
                Engine.Print("ads", "video ads initialized for " + gameId);
            }

            public static bool IsReady() { return isInitialized; }

            public static void Show(ShowOptions options = null)
            {
                Shown.Add("video");
                Engine.Print("ads", "video shown to the end");
                options?.resultCallback?.Invoke(isInitialized ? ShowResult.Finished : ShowResult.Failed);
            }
        }
    }
}
