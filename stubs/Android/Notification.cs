// Stand-in for the helper library's Java notification class pritaza.Notification (the device's alarm
// and push services, not rebuilt): schedules are kept and printed; a test delivers them by hand.
using System;
using System.Collections.Generic;
using System.Text.Json.Nodes;
using com.unity3d.player;
using UnityEngine;

namespace pritaza
{
    public static class Notification
    {
        public class Schedule
        {
            public int seconds;
            public string message, data;
        }

        /// <summary>Local notifications waiting, by key; a key replaces its earlier schedule.</summary>
        public static readonly Dictionary<string, Schedule> Scheduled = new Dictionary<string, Schedule>();

        public static readonly string DeviceToken = "device-" + Guid.NewGuid().ToString("N");

        public static string Listener { get; private set; }

        public static void setup(string listener, bool remote, string gcmSenderId)
        {
            Listener = listener;
            Engine.Print("notify", "setup for " + listener + (remote ? ", remote sender " + gcmSenderId : string.Empty));
            if (remote) UnityPlayer.SendLater(listener, "EventRemoteNotificationReady", DeviceToken);
        }

        public static void schedule(string key, int seconds, string message, string data)
        {
            Scheduled[key] = new Schedule { seconds = seconds, message = message, data = data };
            Engine.Print("notify", "scheduled " + key + " in " + seconds + " s: " + message);
        }

        public static void cancel(string key)
        {
            Scheduled.Remove(key);
            Engine.Print("notify", "cancelled " + key);
        }

        /// <summary>Test side: the scheduled notification key fires now and is tapped.</summary>
        public static void DeliverLocal(string key)
        {
            Schedule s = Scheduled[key];
            Scheduled.Remove(key);
            UnityPlayer.SendLater(Listener, "EventLocalNotification", Payload(s.message, s.data));
        }

        /// <summary>Test side: a push message arrives with its data fields (a JSON object or empty).</summary>
        public static void DeliverRemote(string message, string dataJson)
        {
            UnityPlayer.SendLater(Listener, "EventRemoteNotification", Payload(message, dataJson));
        }

        private static string Payload(string message, string data)
        {
            JsonObject o = new JsonObject { ["_msg"] = message };
            if (!string.IsNullOrEmpty(data))
            {
                foreach (KeyValuePair<string, JsonNode> kv in JsonNode.Parse(data).AsObject()) o[kv.Key] = kv.Value?.DeepClone();
            }
            return o.ToJsonString();
        }
    }
}
