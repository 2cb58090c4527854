/*
 * Registers a user and device token with a push server, schedules local notifications and turns
 * notification callbacks into Payload objects. A subclass placed in the scene supplies the app id,
 * token and sender number and overrides the On…Notification hooks. The first instance survives
 * scene loads and becomes the static instance. Registration needs both a username from Login and a
 * device token from EventRemoteNotificationReady, and whichever arrives last sends it. PlayerPrefs
 * keep what was registered plus any pending unregister, which Setup and Logout retry until the
 * server answers ok.
 */
using UnityEngine;
using System;
using System.Collections;

namespace Pritaza {
    public abstract class Notification : MonoBehaviour {
        // Override in subclass
        public abstract string GetGCMNumber();
        public abstract string GetAppID();
        public abstract string GetAppToken();

        // for Inspector
        public string gcmNumber = "ENTER GCM PROJECT NUMBER";
        public string appId = "ENTER APP_ID";
        public string appToken = "ENTER APP TOKEN";
        public bool localNotificationEnabled;
        public bool remoteNotificationEnabled;

        private const string registerUrl = "https://push.example/android/register.php";
        private const string unregisterUrl = "https://push.example/android/unregister.php";

        private const string PROPERTY_NOTIFY_USER = "_rnur";
        private const string PROPERTY_NOTIFY_TOKEN = "_rntk";
        private const string PROPERTY_NOTIFY_TIME = "_rnti";
        private const string PROPERTY_UNREGISTER_NEED = "_rnurn";
        private const string PROPERTY_UNREGISTER_USER = "_rnuru";
        private const string PROPERTY_UNREGISTER_TOKEN = "_rnurt";

        private string currentUsername;
        private string currentDeviceToken;
        private readonly DateTime ORIGIN = new DateTime(2000, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        protected Notification() { }

        private static Notification instance_ = null;
        public static Notification instance {
            get { return instance_; }
        }

        /// <summary>
        /// The first instance is kept across scenes; any later one destroys its own GameObject, so
        /// a scene reload does not create a second listener.
        /// </summary>
        public void Awake() {
            if (instance_ != null) {
                Destroy(this.gameObject);
            } else {
                DontDestroyOnLoad(this.gameObject);
                instance_ = this;
            }
        }

        public void Start() {
            // temporary solution: User independent
            Setup();
        }

        public void Setup() {
            // Sends any unregister left pending from an earlier run before native setup starts.
            Unregister();
            // The object's name, not a reference, identifies the listener to the Java side.
            Notification_Binder.Setup(this.name, this.localNotificationEnabled, this.remoteNotificationEnabled,
                                      GetGCMNumber());
        }

        public static void Schedule(string key, int seconds_from_now, Notification.Payload payload) {
            // The data table is copied so the caller's dictionary is not changed; with no data, an
            // empty table is encoded.
            Hashtable table = (payload.data != null) ? new Hashtable(payload.data) : new Hashtable();
            string data = MiniJSON.jsonEncode(table);
            Notification_Binder.Schedule(key, seconds_from_now, payload.message, data);
        }

        public static void Schedule(string key, int seconds_from_now, string message) {
            Notification_Binder.Schedule(key, seconds_from_now, message, string.Empty);
        }

        public static void Schedule(string key, int seconds_from_now, string message, string userdata) {
            Notification_Binder.Schedule(key, seconds_from_now, message, userdata);
        }

        public static void Cancel(string key) {
            Notification_Binder.Cancel(key);
        }

        public static void Login(string username) {
            // These static entry points need Awake to have run first; before that they only log an
            // error.
            if (instance_ == null) {
                Debug.LogError("instance == null");
                return;
            }
            instance_.SetUser(username);
        }

        public static void Logout() {
            if (instance_ == null) {
                Debug.LogError("instance == null");
                return;
            }
            instance_.ResetUser();
        }

        public void SetUser(string username) {
            currentUsername = username;
            Register();
        }

        public void ResetUser() {
            // Nothing happens unless a registration was stored. Otherwise the stored user is
            // forgotten and a pending unregister is saved to disk before the request goes out, so
            // a failed request is retried by the next Setup.
            if (!PlayerPrefs.HasKey(PROPERTY_NOTIFY_USER) || !PlayerPrefs.HasKey(PROPERTY_NOTIFY_TOKEN)) {
                return;
            }
            PlayerPrefs.DeleteKey(PROPERTY_NOTIFY_USER);
            PlayerPrefs.DeleteKey(PROPERTY_NOTIFY_TOKEN);
            PlayerPrefs.DeleteKey(PROPERTY_NOTIFY_TIME);
            PlayerPrefs.SetInt(PROPERTY_UNREGISTER_NEED, 1);
            PlayerPrefs.Save();
            Unregister();
        }

        private void Register() {
            // Waits until both a username and a device token are known. SetUser and
            // EventRemoteNotificationReady both call here, so whichever arrives second sends the
            // request.
            if (currentUsername == null || currentDeviceToken == null) {
                return;
            }
            if (PlayerPrefs.HasKey(PROPERTY_NOTIFY_USER) &&
                PlayerPrefs.GetString(PROPERTY_NOTIFY_USER, string.Empty).Equals(currentUsername) &&
                PlayerPrefs.GetString(PROPERTY_NOTIFY_TOKEN, string.Empty).Equals(currentDeviceToken)
                && PlayerPrefs.HasKey(PROPERTY_NOTIFY_TIME)) {
                double oldTime = 0;
                string t = PlayerPrefs.GetString(PROPERTY_NOTIFY_TIME);
                try {
                    oldTime = double.Parse(t);
                } catch (Exception e) {
                    print(e);
                }
                // Skips the request when the same user and token were registered within three
                // hours (10800 s). For example, a stored time of 1000000 and a current time of
                // 1005000 differ by 5000, so nothing is sent. An unreadable stored time leaves 0,
                // which forces a new request.
                if (Math.Abs(oldTime - Now()) <= 3 * 60 * 60) {
                    return;
                }
            }
            StartCoroutine(WaitForRegisterCompleted(new WWW(registerUrl, SetupForm(currentUsername, currentDeviceToken))));
        }

        private IEnumerator WaitForRegisterCompleted(WWW www) {
            using (www) {
                yield return www;
                if (string.IsNullOrEmpty(www.error)) {
                    Hashtable result = (Hashtable)MiniJSON.jsonDecode(www.text);
                    // Only an ok status records the registration. That record feeds the three-hour
                    // check and copies the user and token to the unregister keys that ResetUser
                    // later relies on.
                    if (result["status"].Equals("ok")) {
                        PlayerPrefs.SetString(PROPERTY_NOTIFY_USER, currentUsername);
                        PlayerPrefs.SetString(PROPERTY_NOTIFY_TOKEN, currentDeviceToken);
                        PlayerPrefs.SetString(PROPERTY_NOTIFY_TIME, Now().ToString());
                        PlayerPrefs.SetString(PROPERTY_UNREGISTER_USER, currentUsername);
                        PlayerPrefs.SetString(PROPERTY_UNREGISTER_TOKEN, currentDeviceToken);
                        PlayerPrefs.Save();
                    }
                }
            }
        }

        private void Unregister() {
            if (!PlayerPrefs.HasKey(PROPERTY_UNREGISTER_NEED)) {
                return; //do nothing
            }
            // Missing keys read as empty strings, and SetupForm then leaves out the user field.
            string username = PlayerPrefs.GetString(PROPERTY_UNREGISTER_USER);
            string token = PlayerPrefs.GetString(PROPERTY_UNREGISTER_TOKEN);
            StartCoroutine(WaitForUnregisterCompleted(new WWW(unregisterUrl, SetupForm(username, token))));
        }

        private IEnumerator WaitForUnregisterCompleted(WWW www) {
            using (www) {
                yield return www;
                if (string.IsNullOrEmpty(www.error)) {
                    Hashtable result = (Hashtable)MiniJSON.jsonDecode(www.text);
                    if (result["status"].Equals("ok")) {
                        // Clearing the flag ends the retries that Setup and ResetUser would
                        // otherwise repeat.
                        PlayerPrefs.DeleteKey(PROPERTY_UNREGISTER_NEED);
                        PlayerPrefs.DeleteKey(PROPERTY_UNREGISTER_USER);
                        PlayerPrefs.DeleteKey(PROPERTY_UNREGISTER_TOKEN);
                        PlayerPrefs.Save();
                    }
                }
            }
        }

        private WWWForm SetupForm(string username, string deviceToken) {
            WWWForm form = new WWWForm();
            form.AddField("appid", GetAppID());
            form.AddField("token", GetAppToken());
            // The user field is sent only when it is non-empty; the device token is always sent.
            if (username.Length > 0) {
                form.AddField("u", username);
            }
            form.AddField("d", deviceToken);
            return form;
        }

        private double Now() {
            // Seconds since ORIGIN, stored as text for the three-hour comparison.
            return (DateTime.Now - ORIGIN).TotalSeconds;
        }

        public void EventLocalNotification(string payload_string) {
            Hashtable payload_table = (Hashtable)MiniJSON.jsonDecode(payload_string);
            Notification.Payload payload = new Notification.Payload();
            // Payloads without _msg are dropped, and the hook is not called.
            if (!payload_table.Contains("_msg")) {
                return;
            }
            // The message moves out of the table and the rest becomes data. The table is shared,
            // so removing _msg after assigning it still affects data: {"_msg":"hi","k":1} gives
            // message hi and data {k:1}.
            payload.message = payload_table["_msg"].ToString();
            payload.data = payload_table;
            payload_table.Remove("_msg");
            OnLocalNotification(payload);
        }

        public void EventRemoteNotificationReady(string deviceToken) {
            // The token is kept in memory only; Register stores it once the server accepts it.
            currentDeviceToken = deviceToken;
            Register();
            print("Remote Notification initiaize " + deviceToken);
        }

        public void EventRemoteNotificationFailed(string status) {
            print("Remote Notification initialize failed");
        }

        public void EventRemoteNotification(string payload_string) {
            Hashtable payload_table = (Hashtable)MiniJSON.jsonDecode(payload_string);
            Notification.Payload payload = new Notification.Payload();
            if (!payload_table.Contains("_msg")) {
                return;
            }
            payload.message = payload_table["_msg"].ToString();
            payload.data = payload_table;
            payload_table.Remove("_msg");
            OnRemoteNotification(payload);
        }

        public virtual void OnLocalNotification(Notification.Payload payload) { }

        public virtual void OnRemoteNotification(Notification.Payload payload) { }

        public class Payload {
            public string message;
            public IDictionary data;

            public Payload() { }

            public Payload(string m) {
                message = m;
            }

            public Payload(string m, IDictionary d) {
                message = m;
                // Copies the dictionary so later edits by the caller don't reach the payload.
                data = new Hashtable(d);
            }
        }
    }
}
