// Stand-in for the Unity engine (not the engine itself): assets. Resources.Load gives a prefab the
// player registered, or blank placeholder art named after its path; bundles hold named assets.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Texture : Object
    {
        public virtual int width { get; set; } = 64;

        public virtual int height { get; set; } = 64;
    }

    public class Texture2D : Texture
    {
        public Texture2D(int width, int height)
        {
            this.width = width;
            this.height = height;
        }

        /// <summary>Blank art: records the area read; there are no pixels.</summary>
        public void ReadPixels(Rect source, int destX, int destY) { readArea = source; }

        /// <summary>
        /// Apply only sets this flag. Unity uploads the texture's changed pixels to the GPU.
        /// </summary>
        public void Apply() { applied = true; }

        [NonSerialized] public Rect readArea;
        [NonSerialized] public bool applied;
    }

    public class Sprite : Object
    {
        public Texture2D texture { get; private set; }

        public Rect rect { get; private set; }

        public Vector2 pivot { get; private set; }

        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot)
        {
            // pivot keeps the normalized value passed in, but Unity's Sprite.pivot reports it in
            // pixels, e.g. (50, 50) for (0.5, 0.5) on a 100 by 100 rect.
            return new Sprite { texture = texture, rect = rect, pivot = pivot, name = texture.name };
        }

        /// <summary>Blank art named after name, 100 pixels a unit.</summary>
        public static Sprite Blank(string name, int width = 100, int height = 100)
        {
            Texture2D t = new Texture2D(width, height) { name = name };
            return new Sprite { texture = t, rect = new Rect(0, 0, width, height), pivot = new Vector2(0.5f, 0.5f), name = name };
        }
    }

    public class Material : Object
    {
        public Texture mainTexture;
    }

    public class Font : Object
    {
        public Material material = new Material();
    }

    public class AudioClip : Object
    {
        public float length = 1f;
    }

    public class AnimationClip : Object
    {
        public float length = 1f;
    }

    public static class Resources
    {
        /// <summary>Path prefixes of untyped loads and the placeholder type each gives.</summary>
        public static readonly Dictionary<string, Type> Placeholders = new Dictionary<string, Type>();

        private static readonly Dictionary<string, Object> blanks = new Dictionary<string, Object>();

        public static Object Load(string path) { return Load(path, null); }

        public static T Load<T>(string path) where T : Object { return Load(path, typeof(T)) as T; }

        public static Object Load(string path, Type type)
        {
            if (Engine.prefabs.TryGetValue(path, out Object o) && (type == null || type.IsInstanceOfType(o))) return o;
            if (type == null)
            {
                type = Placeholders.Where(kv => path.StartsWith(kv.Key)).OrderByDescending(kv => kv.Key.Length).Select(kv => kv.Value).FirstOrDefault();
                if (type == null) return null;
            }
            if (type == typeof(GameObject) || typeof(Component).IsAssignableFrom(type)) return null;
            string key = type.Name + ":" + path;
            if (!blanks.TryGetValue(key, out Object blank))
            {
                // A path with nothing registered still gives a blank here, one per type and path.
                // Unity's Resources.Load gives null for it.
                blank = type == typeof(Sprite) ? Sprite.Blank(path)
                    : type == typeof(Texture2D) || type == typeof(Texture) ? new Texture2D(64, 64)
                    : (Object)Activator.CreateInstance(type, true);
                blank.name = path;
                blanks[key] = blank;
            }
            return blank;
        }
    }

    public struct Hash128
    {
        private readonly string value;

        public Hash128(string value) { this.value = value; }

        public static Hash128 Parse(string s) { return new Hash128(s); }

        /// <summary>
        /// Gives the parsed string unchanged, and an empty string for a default value. Unity's
        /// Hash128 prints 32 hex digits, all zeros when unset.
        /// </summary>
        public override string ToString() { return value ?? string.Empty; }
    }

    public static class Caching
    {
        internal static readonly HashSet<string> cached = new HashSet<string>();

        public static bool IsVersionCached(string url, int version) { return cached.Contains(url + "#" + version); }
    }

    public class AssetBundle : Object
    {
        private readonly Dictionary<string, Object> assets;

        /// <summary>Stand-in side: a bundle of named assets, as a bundle host serves them.</summary>
        public AssetBundle(string name, IDictionary<string, Object> assets, Object mainAsset = null)
        {
            this.name = name;
            this.assets = new Dictionary<string, Object>(assets);
            this.mainAsset = mainAsset;
        }

        public Object mainAsset { get; private set; }

        public bool unloaded { get; private set; }

        public Object LoadAsset(string name, Type type)
        {
            return assets.TryGetValue(name, out Object o) && (type == null || type.IsInstanceOfType(o)) ? o : null;
        }

        public T LoadAsset<T>(string name) where T : Object { return LoadAsset(name, typeof(T)) as T; }

        /// <summary>
        /// The request is complete when it is returned. In Unity the asset loads over later frames.
        /// </summary>
        public AssetBundleRequest LoadAssetAsync(string name) { return new AssetBundleRequest(LoadAsset(name, null)); }

        public AssetBundleRequest LoadAssetAsync(string name, Type type) { return new AssetBundleRequest(LoadAsset(name, type)); }

        /// <summary>With unloadAllLoadedObjects, the assets loaded from the bundle are destroyed too.</summary>
        public void Unload(bool unloadAllLoadedObjects)
        {
            unloaded = true;
            if (unloadAllLoadedObjects) foreach (Object o in assets.Values) o.destroyed = true;
        }
    }

    public class AssetBundleRequest : AsyncOperation
    {
        public AssetBundleRequest(Object asset) { this.asset = asset; }

        public Object asset { get; private set; }
    }

    public class AssetBundleManifest : Object
    {
        private readonly Dictionary<string, Hash128> bundles;

        /// <summary>Stand-in side: the bundle names and their hashes.</summary>
        public AssetBundleManifest(IDictionary<string, string> hashes)
        {
            bundles = hashes.ToDictionary(kv => kv.Key, kv => new Hash128(kv.Value));
        }

        public string[] GetAllAssetBundles() { return bundles.Keys.ToArray(); }

        public Hash128 GetAssetBundleHash(string name) { return bundles.TryGetValue(name, out Hash128 h) ? h : default(Hash128); }
    }
}
