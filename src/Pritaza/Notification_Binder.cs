/*
 * Passes notification setup, scheduling and cancellation to a Java class through one lazily
 * created AndroidJavaClass.
 */
using UnityEngine;

namespace Pritaza {
    public class Notification_Binder {
        private static AndroidJavaClass notification_ = null;

        private static AndroidJavaClass getNotification() {
            if (notification_ == null) {
                notification_ = new AndroidJavaClass("pritaza.Notification");
            }
            return notification_;
        }

        public static void Setup(string listener, bool local, bool remote, string gcm_sender_id) {
            getNotification().CallStatic("setup", listener, remote, gcm_sender_id);
        }

        public static void Schedule(string key, int time, string message, string data) {
            // The time is passed as given; Notification.Schedule supplies it as seconds from now,
            // and the key is what Cancel later uses to remove the notification.
            getNotification().CallStatic("schedule", key, time, message, data);
        }

        public static void Cancel(string key) {
            getNotification().CallStatic("cancel", key);
        }
    }
}
