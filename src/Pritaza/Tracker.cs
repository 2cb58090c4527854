/*
 * Sends analytics hits through a Java class. GA lazily opens that class and creates tracker
 * objects, and each Tracker passes its own Java tracker as the first argument of every static
 * call. Values set with SetAndResetAfterSend apply to the next hit only and are blanked once any
 * send method has run.
 */
using UnityEngine;
using System.Collections;

namespace Pritaza {
    public class Tracker {
        private AndroidJavaObject tracker;
        /// <summary>
        /// Keys to blank after the next send; the list is created on first use, so null means none
        /// are pending.
        /// </summary>
        private ArrayList forget_list;

        public Tracker(AndroidJavaObject t) {
            this.tracker = t;
        }

        public void SetAdvertisingIdCollection(bool allow) {
            GA.getGA().CallStatic("setAdvertisingIdCollection", tracker, allow);
        }

        public void Set(string key, string value) {
            GA.getGA().CallStatic("set", tracker, key, value);
        }

        public void SetAndResetAfterSend(string key, string value) {
            Set(key, value);
            if (forget_list == null) forget_list = new ArrayList();
            // Adding the same key twice just blanks it twice.
            forget_list.Add(key);
        }

        public void SendScreenView() {
            GA.getGA().CallStatic("sendScreenView", tracker);
            ResetAfterSend();
        }

        /// <summary>
        /// The defaults send an empty label and a zero value when the caller gives none.
        /// </summary>
        public void SendEvent(string category, string action, string label = "", long value = 0) {
            GA.getGA().CallStatic("sendEvent", tracker, category, action, label, value);
            ResetAfterSend();
        }

        public void SendEcommerce(string transaction_id,
                                  string affiliation,
                                  string sku,
                                  string name,
                                  double price,
                                  string currency,
                                  string category = "") {
            GA.getGA().CallStatic("sendEcommerce", tracker, transaction_id, affiliation, sku, name, price, currency, category);
            ResetAfterSend();
        }

        public void SendSocialInteraction(string network, string action, string target) {
            GA.getGA().CallStatic("sendSocialInteraction", tracker, network, action, target);
            ResetAfterSend();
        }

        public void SendTiming(string category, long value, string name = "", string label = "") {
            GA.getGA().CallStatic("sendTiming", tracker, category, value, name, label);
            ResetAfterSend();
        }

        public void SendException(string description, bool fatal) {
            GA.getGA().CallStatic("sendException", tracker, description, fatal);
            ResetAfterSend();
        }

        /// <summary>
        /// Runs after each send: every remembered key is set to an empty string on the Java
        /// tracker, then the list is emptied so the next hit starts clean.
        /// </summary>
        private void ResetAfterSend() {
            if (forget_list == null) return;
            foreach (string key in forget_list) {
                this.Set(key, string.Empty);
            }
            forget_list.Clear();
        }
    }

    public class GA {
        private static AndroidJavaClass ga = null;
        public static AndroidJavaClass getGA() {
            if (ga == null) {
                ga = new AndroidJavaClass("pritaza.GA");
            }
            return ga;
        }

        public static Tracker NewTracker(string tracker_id) {
            AndroidJavaObject tracker = getGA().CallStatic<AndroidJavaObject>("newTracker", tracker_id);
            // A null Java tracker gives null here, so callers must check the result before use.
            if (tracker == null) return null;
            return new Tracker(tracker);
        }

        public static void TrackUncaughtExceptions() {
            getGA().CallStatic("trackUncaughtExceptions");
        }

        /// <summary>
        /// The interval is forwarded unchanged to the Java side as a double.
        /// </summary>
        public static void SetDispatchInterval(double interval) {
            getGA().CallStatic("setDispatchInterval", interval);
        }
    }
}
