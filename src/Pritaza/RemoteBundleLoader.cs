/*
 * Downloads every asset bundle listed in a remote bundle.json through Unity's version-checked
 * cache, then serves assets from the loaded bundles. BundlePath builds slash-joined URLs under the
 * platform folder. Setup runs as a coroutine, reports progress for bundles not yet cached and
 * publishes the bundle table only when all of them have loaded. After that, IsReady is true and
 * the Load methods can look bundles up by name.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

namespace Pritaza {
    public class BundlePath {
        public const string PlatformAndroid = "android";
        public const string PlatformIOS = "ios";
        public const string PlatformTVOS = "tvos";
        public const string PlatformWebGL = "webgl";
        public const string PlatformStandalone = "standalone";

        public const string PathSeparator = "/";

        public const string CurrentPlatform = "android";

        public static string Combine(string p1, string p2) {
            return p1 + PathSeparator + p2;
        }

        public static string Combine(string p1, string p2, string p3) {
            return p1 + PathSeparator + p2 + PathSeparator + p3;
        }
    }

    public class RemoteBundleLoader : IBundleLoader {
        private string root;
        private Hashtable bundle_cache;

        public RemoteBundleLoader(string url_root) {
            // For a root of "base" this gives "base/android", with bundle.json and each
            // name.unity3d directly under it.
            root = BundlePath.Combine(url_root, BundlePath.CurrentPlatform);
        }

        public bool IsReady() {
            return bundle_cache != null;
        }

        public IEnumerator Setup(OnSetupProgress callback, List<string> load_manual = null) {
            string bundle_json = null;
            // Reports zero before anything is fetched. A failed fetch or a bad entry then ends the
            // coroutine with no further callback, and IsReady stays false.
            callback(0f, 0, 0, null);
            using (WWW www = new WWW(BundlePath.Combine(root, "bundle.json"))) {
                yield return www;
                if (!string.IsNullOrEmpty(www.error)) {
                    yield break;
                }
                bundle_json = www.text;
            }
            Hashtable cache = new Hashtable();
            ArrayList info = MiniJSON.jsonDecode(bundle_json) as ArrayList;
            if (info == null) {
                yield break;
            }
            Hashtable not_cached = new Hashtable();
            // The first pass only counts bundles missing from the cache at their listed version,
            // so the progress total covers downloads alone.
            foreach (Hashtable v in info) {
                if (!v.Contains("name") || !v.Contains("version") || !v.Contains("crc")) {
                    yield break;
                }
                string k = v["name"] as string;
                // JSON numbers decode as double, hence the cast to double and then to int; a
                // version of 3 arrives as 3.0.
                int version = (int)(double)v["version"];
                string url = BundlePath.Combine(root, k + ".unity3d");
                if (Caching.IsVersionCached(url, version)) {
                    continue;
                } else {
                    not_cached.Add(url, v);
                }
            }
            int loaded_bundle = 0;
            int total_bundle = not_cached.Count;
            // The second pass loads every bundle, cached or not, because all of them must be open
            // in memory for the table.
            foreach (Hashtable v in info) {
                if (!v.Contains("name") || !v.Contains("version") || !v.Contains("crc")) {
                    yield break;
                }
                string k = v["name"] as string;
                int version = (int)(double)v["version"];
                uint crc = (uint)(double)v["crc"];
                string url = BundlePath.Combine(root, k + ".unity3d");
                // With five entries of which two are uncached, the total is 2. The first uncached
                // download reports (progress, 0, 2, name), and once it is done the count moves to
                // 1.
                bool report_progress = not_cached.Contains(url);
                using (WWW www = WWW.LoadFromCacheOrDownload(url, version, crc)) {
                    while (!www.isDone && string.IsNullOrEmpty(www.error)) {
                        if (report_progress) {
                            callback(www.progress, loaded_bundle, total_bundle, k);
                        }
                        // Yields one frame per poll so progress keeps flowing while the download
                        // runs.
                        yield return null;
                    }
                    if (!string.IsNullOrEmpty(www.error)) {
                        foreach (AssetBundle loaded in cache.Values) loaded.Unload(true);
                        yield break;
                    }
                    AssetBundle bundle = www.assetBundle;
                    if (bundle == null) {
                        foreach (AssetBundle loaded in cache.Values) loaded.Unload(true);
                        yield break;
                    }
                    // Each bundle is stored under the bare name from bundle.json, which is the key
                    // Load and LoadMainAsset take.
                    cache[k] = bundle;
                }
                if (report_progress) {
                    loaded_bundle++;
                }
            }
            // The cache is published only after every bundle has loaded. A partial failure
            // unloads the bundles loaded so far and leaves no usable cache.
            bundle_cache = cache;
            // The final report is (1, 2, 2, null) in the example above.
            callback(1f, total_bundle, total_bundle, null);
            yield return null;
        }

        public IEnumerator Load(string bundle_name, string asset_name, Type type, OnLoadFinish callback) {
            // Call this only after IsReady is true; an unknown name yields a null callback.
            if (!bundle_cache.Contains(bundle_name)) {
                callback(null);
                yield break;
            }
            UnityEngine.Object asset = null;
            AssetBundle bundle = (AssetBundle)bundle_cache[bundle_name];
            if (bundle != null) {
                AssetBundleRequest request = bundle.LoadAssetAsync(asset_name, type);
                yield return request;
                asset = request.asset;
            }
            callback(asset);
        }

        public IEnumerator LoadMainAsset(string bundle_name, string asset_name, Type type, OnLoadFinish callback) {
            if (!bundle_cache.Contains(bundle_name)) {
                callback(null);
                yield break;
            }
            UnityEngine.Object asset = null;
            AssetBundle bundle = (AssetBundle)bundle_cache[bundle_name];
            if (bundle != null) {
                // Takes the bundle's mainAsset at once, with no async request.
                asset = bundle.mainAsset;
            }
            callback(asset);
        }

        public T Load<T>(string bundle_name, string asset_name)
            where T : UnityEngine.Object {
            if (!bundle_cache.Contains(bundle_name)) {
                return null;
            }
            AssetBundle bundle = (AssetBundle)bundle_cache[bundle_name];
            if (bundle != null) {
                // The synchronous counterpart of the coroutine Load; it returns null when the
                // bundle is unknown or the asset isn't of type T.
                return bundle.LoadAsset(asset_name, typeof(T)) as T;
            }
            return null;
        }

        public T LoadMainAsset<T>(string bundle_name, string asset_name)
            where T : UnityEngine.Object {
            if (!bundle_cache.Contains(bundle_name)) {
                return null;
            }
            AssetBundle bundle = (AssetBundle)bundle_cache[bundle_name];
            if (bundle != null) {
                return bundle.mainAsset as T;
            }
            return null;
        }

        public void Unload(bool unloadAllLoadedObjects) {
            // Passing true also destroys objects already loaded from each bundle; the table is
            // kept afterward.
            foreach (DictionaryEntry item in bundle_cache) {
                ((AssetBundle)item.Value).Unload(unloadAllLoadedObjects);
            }
        }

        public void SetupSkip(Action callback) { }

        public void Skip() { }
    }
}
