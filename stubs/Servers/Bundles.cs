// Stand-in for the asset-bundle web host (not rebuilt): bundles.example serves, under any root, the
// files the three bundle loaders ask for, with blank placeholder assets named after themselves.
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using UnityEngine;

public static partial class Servers
{
    /// <summary>The bundles of each platform folder and the assets in each.</summary>
    public static readonly Dictionary<string, Dictionary<string, string[]>> BundleFolders = new Dictionary<string, Dictionary<string, string[]>>
    {
        ["android"] = new Dictionary<string, string[]> { ["rooms"] = new[] { "room_bg", "room_frame" }, ["icons"] = new[] { "icon_gold", "icon_star" } },
        ["Android"] = new Dictionary<string, string[]> { ["rooms"] = new[] { "room_bg", "room_frame" }, ["icons"] = new[] { "icon_gold", "icon_star" } },
        ["android_news"] = new Dictionary<string, string[]> { ["notice_1"] = new[] { "banner", "popup" } }
    };

    private static WWWResponse Bundles(WWWRequest r)
    {
        string[] parts = r.uri.AbsolutePath.Split('/');
        string folder = parts.Length > 1 ? parts[parts.Length - 2] : string.Empty, file = parts[parts.Length - 1];
        if (!BundleFolders.TryGetValue(folder, out Dictionary<string, string[]> bundles)) return WWWResponse.Fail("404 Not Found");
        if (folder == "android" && file == "bundle.json") return Json(bundles.Keys.Select(n => new { name = n, version = 1, crc = 0 }));
        if (folder == "Android" && file == "list.json") return Json(bundles.Keys.Select((n, i) => new { name = n, need = i == 0 ? 1 : 0, load = true }));
        if (folder != "android" && file == folder)
        {
            AssetBundleManifest manifest = new AssetBundleManifest(bundles.ToDictionary(kv => kv.Key, kv => Hash(kv.Key, kv.Value)));
            return new WWWResponse { assetBundle = new AssetBundle(folder, new Dictionary<string, Object> { ["AssetBundleManifest"] = manifest }) };
        }
        string name = folder == "android" && file.EndsWith(".unity3d") ? file.Substring(0, file.Length - ".unity3d".Length) : file;
        if (!bundles.TryGetValue(name, out string[] assets)) return WWWResponse.Fail("404 Not Found");
        Dictionary<string, Object> content = assets.Select((a, i) => i % 2 == 0 ? (Object)Sprite.Blank(a) : new Texture2D(64, 64) { name = a }).ToDictionary(o => o.name);
        return new WWWResponse { assetBundle = new AssetBundle(name, content, content[assets[0]]) };
    }

    private static string Hash(string name, string[] assets)
    {
        return System.Convert.ToHexString(MD5.HashData(Encoding.UTF8.GetBytes(name + ":" + string.Join(",", assets)))).ToLowerInvariant();
    }
}
