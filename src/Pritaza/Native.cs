/*
 * Wraps device queries and UI actions that a Java class performs, reached through one lazily
 * created AndroidJavaClass. Form factor is decided here. A TV report from the Java side wins;
 * otherwise the screen's diagonal size separates phones from tablets.
 */
using UnityEngine;

namespace Pritaza {
    public class Native {
        private static AndroidJavaClass native_ = null;

        private static AndroidJavaClass getNative() {
            if (native_ == null) {
                native_ = new AndroidJavaClass("pritaza.Native");
            }
            return native_;
        }

        // cache
        private static bool screen_size_cached_ = false;
        private static bool screen_size_phone_ = false;

        public static bool IsPhone() {
            // The TV check runs on every call, before the cache is read, so a TV is never reported
            // as a phone.
            if (Native.IsTv())
                return false;
            if (!screen_size_cached_) {
                if (Screen.dpi > 0) {
                    float x = (float)Screen.width / Screen.dpi;
                    float y = (float)Screen.height / Screen.dpi;
                    float dis2 = x * x + y * y;
                    // Compares the squared diagonal in inches with 6.5 squared. For example,
                    // 1080×1920 at 420 dpi gives about 2.57² + 4.57² ≈ 27.5, so the device counts
                    // as a phone.
                    screen_size_phone_ = (dis2 < 42.25f);
                } else {
                    // With no known dpi the device counts as not a phone, so IsTablet reports a
                    // tablet unless it is a TV.
                    screen_size_phone_ = false;
                }
                // Screen size is computed once; later calls reuse the result even if the
                // resolution changes.
                screen_size_cached_ = true;
            }
            return screen_size_phone_;
        }

        public static bool IsTablet() {
            if (Native.IsTv())
                return false;
            // A tablet is any device that is not a TV and not under the phone diagonal.
            return !Native.IsPhone();
        }

        public static bool IsPc() {
            return false;
        }

        public static bool IsTv() {
            return getNative().CallStatic<bool>("isTv");
        }

        public static void Vibrate() {
            getNative().CallStatic("vibrate");
        }

        public static void Toast(string message) {
            getNative().CallStatic("toast", message);
        }

        public static void ShowInputDialog(string listener, string title, string hint, string positive, string negative) {
            getNative().CallStatic("showInputDialog", listener, title, hint, positive, negative);
        }

        public static void ShareText(string text, string subject, string label) {
            getNative().CallStatic("shareText", text, subject, label);
        }

        public static void ShareImageFromFile(string image, string text, string subject, string label) {
            getNative().CallStatic("shareImageFromFile", image, text, subject, label);
        }

        public static string GetVersionString() {
            return getNative().CallStatic<string>("getVersionString");
        }

        public static string GetSystemLanguage() {
            return getNative().CallStatic<string>("getSystemLanguage");
        }

        public static int GetDeviceMemory() {
            return getNative().CallStatic<int>("getDeviceMemory");
        }

        public static int GetApiLevel() {
            return getNative().CallStatic<int>("getApiLevel");
        }

        public static void setImmersiveMode() {
            getNative().CallStatic("setImmersiveMode");
        }
    }
}
