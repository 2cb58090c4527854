// Stand-in for the helper library's Java classes pritaza.TM (Tag Manager remote config, not rebuilt)
// and pritaza.WebViewActivity: a container with no values, so each getter gives the caller's default;
// a web view that prints the address it opens.
using System.Collections.Generic;
using UnityEngine;

namespace pritaza
{
    public static class TM
    {
        public static Container openContainer(string id) { return new Container(id); }
    }

    public class Container
    {
        public readonly string id;

        public Container(string id) { this.id = id; }

        public string getString(string key, string def) { return def; }

        public bool getBoolean(string key, bool def) { return def; }

        public long getLong(string key, long def) { return def; }

        public double getDouble(string key, double def) { return def; }
    }

    public static class WebViewActivity
    {
        public static readonly List<string> Opened = new List<string>();

        public static void launch(string url, string listener)
        {
            Opened.Add(url);
            Engine.Print("native", "web view " + url);
        }
    }
}
