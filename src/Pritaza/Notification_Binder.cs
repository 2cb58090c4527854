using UnityEngine;

namespace Pritaza {
    public class Notification_Binder {
        private static AndroidJavaClass Native = null;

        private static AndroidJavaClass getNative() {
            if (Native == null) {
                Native = new AndroidJavaClass("pritaza.Notification");
            }
            return Native;
        }

        public static void Setup(string listener_, bool local, bool remote, string gcm_sender_id) {
            // The listener is the name of the GameObject that receives the native callbacks.
            getNative().CallStatic("setup", listener_, remote, gcm_sender_id);
        }

        /// <summary>
        /// Notification.Schedule passes its seconds_from_now as time. data is a JSON string, or
        /// empty.
        /// </summary>
        public static void Schedule(string key, int time, string message, string data) {
            getNative().CallStatic("schedule", key, time, message, data);
        }

        public static void Cancel(string key) {
            getNative().CallStatic("cancel", key);
        }
    }
}
