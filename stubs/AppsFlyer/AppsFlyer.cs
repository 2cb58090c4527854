// Stand-in for the AppsFlyer SDK (install attribution service, not rebuilt): each call is printed and
// kept in Calls; no conversion data ever arrives.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public static class AppsFlyer
{
    public static readonly List<string> Calls = new List<string>();

    private static void Record(string call)
    {
        Calls.Add(call);
        Engine.Print("appsflyer", call);
    }

    public static void init(string devKey) { Record("init " + devKey); }

    public static void setAppID(string appId) { Record("app id " + appId); }

    public static void loadConversionData(string objName, string callback, string errorCallback)
    {
        Record("conversion data to " + objName + "." + callback + " / " + errorCallback);
    }

    public static void trackAppLaunch() { Record("app launch"); }

    public static void trackRichEvent(string name, Dictionary<string, string> values)
    {
        Record("event " + name + " " + string.Join(", ", values.Select(kv => kv.Key + "=" + kv.Value)));
    }
}
