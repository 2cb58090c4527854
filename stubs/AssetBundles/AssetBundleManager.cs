// Stand-in for the AssetBundleManager script of Unity's asset-bundle example (outside code with no
// package, not rebuilt): the members U5RemoteBundleLoader calls, downloading through the engine
// stand-in's WWW from <root>/Android/. Finished downloads move to the loaded bundles when polled.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace AssetBundles
{
    public class LoadedAssetBundle
    {
        public AssetBundle m_AssetBundle;

        public LoadedAssetBundle(AssetBundle bundle) { m_AssetBundle = bundle; }
    }

    /// <summary>An operation a coroutine yields on: it keeps the coroutine waiting until done.</summary>
    public abstract class AssetBundleLoadOperation : IEnumerator
    {
        public object Current { get { return null; } }

        public bool MoveNext() { return !IsDone(); }

        public void Reset() { }

        public abstract bool IsDone();
    }

    public class AssetBundleLoadManifestOperation : AssetBundleLoadOperation
    {
        public override bool IsDone()
        {
            AssetBundleManager.Poll();
            return AssetBundleManager.Manifest != null || AssetBundleManager.Failed(AssetBundleManager.Platform);
        }
    }

    public class AssetBundleLoadAssetOperation : AssetBundleLoadOperation
    {
        private readonly string bundle, asset;
        private readonly Type type;
        private UnityEngine.Object result;

        public AssetBundleLoadAssetOperation(string bundle, string asset, Type type)
        {
            this.bundle = bundle;
            this.asset = asset;
            this.type = type;
        }

        public override bool IsDone()
        {
            LoadedAssetBundle loaded = AssetBundleManager.GetLoadedAssetBundle(bundle, out string error);
            if (loaded != null && result == null) result = loaded.m_AssetBundle.LoadAsset(asset, type);
            return loaded != null || AssetBundleManager.Failed(bundle);
        }

        public T GetAsset<T>() where T : UnityEngine.Object { return result as T; }
    }

    public static class AssetBundleManager
    {
        public const string Platform = "Android";

        private static readonly Dictionary<string, WWW> downloading = new Dictionary<string, WWW>();
        private static readonly Dictionary<string, LoadedAssetBundle> loaded = new Dictionary<string, LoadedAssetBundle>();
        private static readonly Dictionary<string, string> errors = new Dictionary<string, string>();

        /// <summary>Where bundles are downloaded from: "&lt;root&gt;/Android/".</summary>
        public static string AbsolutePath_ { get; private set; }

        public static AssetBundleManifest Manifest { get; private set; }

        public static void SetSourceAssetBundleURL(string root) { AbsolutePath_ = root.TrimEnd('/') + "/" + Platform + "/"; }

        /// <summary>Downloads the manifest bundle "&lt;root&gt;/Android/Android"; null before a source is set.</summary>
        public static AssetBundleLoadManifestOperation Initialize()
        {
            if (AbsolutePath_ == null) return null;
            Manifest = null;
            LoadAssetBundleEx(Platform);
            return new AssetBundleLoadManifestOperation();
        }

        public static void LoadAssetBundleEx(string name)
        {
            if (loaded.ContainsKey(name) || downloading.ContainsKey(name)) return;
            errors.Remove(name);
            string url = AbsolutePath_ + name;
            downloading[name] = Manifest != null ? WWW.LoadFromCacheOrDownload(url, Manifest.GetAssetBundleHash(name), 0) : new WWW(url);
        }

        public static Dictionary<string, WWW> GetDownloading()
        {
            Poll();
            return downloading;
        }

        public static AssetBundleLoadAssetOperation LoadAssetAsync(string bundle, string asset, Type type)
        {
            LoadAssetBundleEx(bundle);
            return new AssetBundleLoadAssetOperation(bundle, asset, type);
        }

        public static LoadedAssetBundle GetLoadedAssetBundle(string name, out string error)
        {
            Poll();
            if (errors.TryGetValue(name, out error)) return null;
            // A loaded bundle is returned at once: unlike the example's manager, this stub neither
            // loads nor waits for the bundle's dependencies listed in the manifest.
            if (loaded.TryGetValue(name, out LoadedAssetBundle b)) return b;
            // The example's manager leaves error null for a bundle that is not loaded yet; this
            // stub sets a message, so a non-null error here does not by itself mean the download
            // failed.
            error = downloading.ContainsKey(name) ? "bundle " + name + " is still downloading" : "bundle " + name + " is not loaded";
            return null;
        }

        internal static bool Failed(string name) { return errors.ContainsKey(name); }

        /// <summary>Moves finished downloads to the loaded bundles (or their errors).</summary>
        internal static void Poll()
        {
            foreach (KeyValuePair<string, WWW> kv in downloading.Where(kv => kv.Value.isDone).ToList())
            {
                downloading.Remove(kv.Key);
                AssetBundle bundle = kv.Value.assetBundle;
                if (!string.IsNullOrEmpty(kv.Value.error) || bundle == null)
                {
                    errors[kv.Key] = kv.Value.error ?? "no asset bundle at " + kv.Value.url;
                    continue;
                }
                if (kv.Key != Platform)
                {
                    loaded[kv.Key] = new LoadedAssetBundle(bundle);
                    continue;
                }
                Manifest = bundle.LoadAsset<AssetBundleManifest>("AssetBundleManifest");
                if (Manifest == null) errors[Platform] = "no AssetBundleManifest in " + kv.Value.url;
            }
        }
    }
}
