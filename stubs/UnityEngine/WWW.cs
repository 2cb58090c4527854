// Stand-in for the Unity engine (not the engine itself): WWW with no network. Each request goes to an
// in-process server registered by host name; an unregistered host fails as with no network.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace UnityEngine
{
    public sealed class WWWForm
    {
        public readonly Dictionary<string, string> fields = new Dictionary<string, string>();

        public void AddField(string fieldName, string value) { fields[fieldName] = value; }

        public void AddField(string fieldName, int i) { fields[fieldName] = i.ToString(); }

        public byte[] data
        {
            get { return Encoding.UTF8.GetBytes(string.Join("&", fields.Select(kv => Uri.EscapeDataString(kv.Key) + "=" + Uri.EscapeDataString(kv.Value)))); }
        }
    }

    /// <summary>One request as a server stand-in sees it.</summary>
    public sealed class WWWRequest
    {
        public string url;
        public Uri uri;
        public Dictionary<string, string> form;
        public byte[] body;
    }

    /// <summary>A server stand-in's answer: text or bytes, an asset bundle, or an error.</summary>
    public sealed class WWWResponse
    {
        public string text;
        public byte[] bytes;
        public AssetBundle assetBundle;
        public string error;

        public static WWWResponse Text(string t) { return new WWWResponse { text = t }; }

        public static WWWResponse Fail(string e) { return new WWWResponse { error = e }; }
    }

    public sealed class WWW : IDisposable
    {
        private static readonly Dictionary<string, Func<WWWRequest, WWWResponse>> hosts = new Dictionary<string, Func<WWWRequest, WWWResponse>>(StringComparer.OrdinalIgnoreCase);

        private readonly WWWRequest request;
        private WWWResponse response;

        /// <summary>Stand-in side: routes every address on host to server.</summary>
        public static void RegisterHost(string host, Func<WWWRequest, WWWResponse> server) { hosts[host] = server; }

        public WWW(string url) : this(url, (WWWForm)null) { }

        public WWW(string url, WWWForm form)
        {
            this.url = url;
            request = new WWWRequest { url = url, form = form != null ? new Dictionary<string, string>(form.fields) : null, body = form?.data };
            Uri.TryCreate(url, UriKind.Absolute, out request.uri);
            Engine.downloads.Add(this);
        }

        public WWW(string url, byte[] postData) : this(url, (WWWForm)null) { request.body = postData; }

        /// <summary>
        /// The crc argument is ignored in this stub, whereas Unity checks a nonzero CRC against the
        /// downloaded bundle and fails the request on a mismatch.
        /// </summary>
        public static WWW LoadFromCacheOrDownload(string url, int version, uint crc)
        {
            WWW w = new WWW(url);
            w.cacheKey = url + "#" + version;
            return w;
        }

        public static WWW LoadFromCacheOrDownload(string url, Hash128 hash, uint crc)
        {
            WWW w = new WWW(url);
            w.cacheKey = url + "#" + hash;
            return w;
        }

        private string cacheKey;

        public string url { get; private set; }

        public bool isDone { get { return response != null; } }

        /// <summary>
        /// Progress is only ever 0 or 1 in this stub, unlike Unity, which reports fractions while
        /// the download runs.
        /// </summary>
        public float progress { get { return isDone ? 1f : 0f; } }

        public string error { get { return response?.error; } }

        public string text { get { return response == null ? string.Empty : response.text ?? (response.bytes != null ? Encoding.UTF8.GetString(response.bytes) : string.Empty); } }

        public byte[] bytes { get { return response == null ? new byte[0] : response.bytes ?? Encoding.UTF8.GetBytes(response.text ?? string.Empty); } }

        public AssetBundle assetBundle { get { return response?.assetBundle; } }

        /// <summary>Answered one frame after the request, by the server registered for its host.</summary>
        internal void Complete()
        {
            Engine.downloads.Remove(this);
            Func<WWWRequest, WWWResponse> server;
            if (request.uri == null || request.uri.Host.Length == 0 || !hosts.TryGetValue(request.uri.Host, out server))
            {
                response = WWWResponse.Fail("Could not resolve host: " + (request.uri != null ? request.uri.Host : url));
                return;
            }
            try { response = server(request) ?? WWWResponse.Fail("Empty reply from server"); }
            catch (Exception e) { response = WWWResponse.Fail("500 Internal Server Error: " + e.Message); }
            if (cacheKey != null && response.error == null) Caching.cached.Add(cacheKey);
        }

        public void Dispose() { Engine.downloads.Remove(this); }
    }
}
