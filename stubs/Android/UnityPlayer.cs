// Stand-in for the Android player activity and platform classes (not rebuilt): UnitySendMessage, by
// which Java code answers C# objects by name, and the package manager's check for installed apps.
using System.Collections.Generic;
using UnityEngine;

namespace com.unity3d.player
{
    public static class UnityPlayer
    {
        public static readonly android.app.Activity currentActivity = new android.app.Activity();

        public static void UnitySendMessage(string obj, string method, string arg)
        {
            GameObject go = obj == null ? null : GameObject.Find(obj);
            if (go == null)
            {
                Engine.Print("native", "UnitySendMessage: no object " + obj + " for " + method);
                return;
            }
            go.SendMessage(method, arg);
        }

        /// <summary>Answers at the start of the next frame, as a Java-side callback does.</summary>
        internal static void SendLater(string obj, string method, string arg)
        {
            Engine.Later(() => UnitySendMessage(obj, method, arg));
        }
    }
}

namespace android.app
{
    public class Activity
    {
        private readonly android.content.pm.PackageManager packages = new android.content.pm.PackageManager();

        public android.content.pm.PackageManager getPackageManager() { return packages; }
    }
}

namespace android.content.pm
{
    public class PackageManager
    {
        /// <summary>Packages installed on the device besides the game: none.</summary>
        public static readonly HashSet<string> Installed = new HashSet<string>();

        /// <summary>The intent that starts an installed app; null when it isn't installed.</summary>
        public android.content.Intent getLaunchIntentForPackage(string name)
        {
            return Installed.Contains(name) ? new android.content.Intent(name) : null;
        }
    }
}

namespace android.content
{
    public class Intent
    {
        public readonly string package;

        public Intent(string package) { this.package = package; }
    }
}
