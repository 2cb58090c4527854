// Stand-in for the helper library's Java analytics class pritaza.GA (Google Analytics, not rebuilt):
// every hit is printed and kept in Hits.
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnityEngine;

namespace pritaza
{
    public static class GA
    {
        public class Tracker
        {
            public string id;
            public readonly Dictionary<string, string> fields = new Dictionary<string, string>();
            public bool advertisingIdCollection;
        }

        /// <summary>Hits sent, e.g. "event rate_us/rate_us".</summary>
        public static readonly List<string> Hits = new List<string>();

        public static double DispatchInterval;
        public static bool UncaughtExceptionsTracked;

        private static void Hit(string text)
        {
            Hits.Add(text);
            Engine.Print("ga", text);
        }

        private static string Parts(params string[] parts) { return string.Join("/", parts.Where(p => !string.IsNullOrEmpty(p))); }

        public static Tracker newTracker(string id)
        {
            Engine.Print("ga", "tracker " + id);
            return new Tracker { id = id };
        }

        public static void set(Tracker t, string key, string value)
        {
            t.fields[key] = value;
            Engine.Print("ga", "set " + key + "=" + value);
        }

        public static void setAdvertisingIdCollection(Tracker t, bool allow)
        {
            t.advertisingIdCollection = allow;
            Engine.Print("ga", "advertising id collection " + (allow ? "on" : "off"));
        }

        public static void sendScreenView(Tracker t)
        {
            Hit("screenview " + string.Join(" ", t.fields.Where(kv => kv.Value.Length > 0).Select(kv => kv.Key + "=" + kv.Value)));
        }

        public static void sendEvent(Tracker t, string category, string action, string label, long value)
        {
            Hit("event " + Parts(category, action, label) + (value != 0 ? " " + value : string.Empty));
        }

        public static void sendEcommerce(Tracker t, string transactionId, string affiliation, string sku, string name, double price, string currency, string category)
        {
            Hit("ecommerce " + transactionId + " " + Parts(affiliation, sku, name, category) + " " + price.ToString(CultureInfo.InvariantCulture) + " " + currency);
        }

        public static void sendSocialInteraction(Tracker t, string network, string action, string target)
        {
            Hit("social " + Parts(network, action, target));
        }

        public static void sendTiming(Tracker t, string category, long value, string name, string label)
        {
            Hit("timing " + Parts(category, name, label) + " " + value + " ms");
        }

        public static void sendException(Tracker t, string description, bool fatal)
        {
            Hit("exception " + description + (fatal ? " (fatal)" : string.Empty));
        }

        /// <summary>
        /// This stub only sets a flag; Google Analytics installs an uncaught-exception handler that
        /// reports crashes as they happen.
        /// </summary>
        public static void trackUncaughtExceptions()
        {
            UncaughtExceptionsTracked = true;
            Engine.Print("ga", "uncaught exceptions tracked");
        }

        /// <summary>
        /// Only stored here: the stub records each hit at once, while Google Analytics batches hits
        /// and sends them every interval seconds.
        /// </summary>
        public static void setDispatchInterval(double interval)
        {
            DispatchInterval = interval;
            Engine.Print("ga", "dispatch every " + interval.ToString(CultureInfo.InvariantCulture) + " s");
        }
    }
}
