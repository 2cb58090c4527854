// Stand-in for the Facebook SDK (sign-in/social service, not rebuilt): Init succeeds, log-in signs in
// the local user of social.json, and the Graph paths the game calls answer from that file's friends
// and scores plus what the game posted. Every answer arrives at the start of the next frame.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Text.RegularExpressions;
using UnityEngine;

namespace Facebook.Unity
{
    public delegate void InitDelegate();

    public delegate void HideUnityDelegate(bool isGameShown);

    public delegate void FacebookDelegate<T>(T result);

    public enum HttpMethod
    {
        GET,
        POST,
        DELETE
    }

    public interface ILoginResult
    {
        string Error { get; }

        bool Cancelled { get; }
    }

    public interface IGraphResult
    {
        string RawResult { get; }

        Texture2D Texture { get; }

        string Error { get; }

        bool Cancelled { get; }
    }

    internal class Result : ILoginResult, IGraphResult
    {
        public string RawResult { get; set; }

        public Texture2D Texture { get; set; }

        public string Error { get; set; }

        public bool Cancelled { get; set; }
    }

    public class AccessToken
    {
        /// <summary>The signed-in session; null when logged out.</summary>
        public static AccessToken CurrentAccessToken { get; internal set; }

        public string UserId { get; internal set; }

        public string TokenString { get; internal set; }

        public HashSet<string> Permissions { get; internal set; }
    }

    /// <summary>One person of social.json: the local user or a friend.</summary>
    internal class Person
    {
        public string id { get; set; }

        public string name { get; set; }

        public string first_name { get; set; }

        public string token { get; set; }

        public long score { get; set; }

        public Dictionary<string, int> positions { get; set; } = new Dictionary<string, int>();
    }

    internal class SocialData
    {
        public Person user { get; set; }

        public List<Person> friends { get; set; }

        private static SocialData data;

        internal static SocialData Get()
        {
            if (data == null)
            {
                string json = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Facebook", "social.json"));
                data = JsonSerializer.Deserialize<SocialData>(json);
            }
            return data;
        }
    }

    public static class FB
    {
        /// <summary>What the game posted (feed posts, stories), with their fields.</summary>
        public static readonly List<KeyValuePair<string, IDictionary<string, string>>> Posts = new List<KeyValuePair<string, IDictionary<string, string>>>();

        private static long? myScore;

        /// <summary>Test side: while set, the player cancels the log-in dialog.</summary>
        public static bool DeclineLogIn;

        public static bool IsInitialized { get; private set; }

        public static bool IsLoggedIn { get { return AccessToken.CurrentAccessToken != null; } }

        /// <summary>Test side: logged out, posts and the posted score gone, log-ins accepted; initialization stays.</summary>
        public static void ResetForTest()
        {
            AccessToken.CurrentAccessToken = null;
            Posts.Clear();
            myScore = null;
            DeclineLogIn = false;
        }

        public static void Init(InitDelegate onInitComplete, HideUnityDelegate onHideUnity = null)
        {
            Engine.Later(() =>
            {
                IsInitialized = true;
                Engine.Print("fb", "initialized");
                onInitComplete?.Invoke();
            });
        }

        public static void ActivateApp() { Engine.Print("fb", "app activated"); }

        public static void LogInWithReadPermissions(IEnumerable<string> perms, FacebookDelegate<ILoginResult> cb) { LogIn(perms, cb); }

        public static void LogInWithPublishPermissions(IEnumerable<string> perms, FacebookDelegate<ILoginResult> cb) { LogIn(perms, cb); }

        private static void LogIn(IEnumerable<string> perms, FacebookDelegate<ILoginResult> cb)
        {
            List<string> asked = perms.ToList();
            Engine.Later(() =>
            {
                Result r = new Result();
                if (!IsInitialized)
                {
                    // The real SDK throws when called before FB.Init has completed; this stub
                    // answers the callback with an error result instead.
                    r.Error = "FB.Init has not completed";
                }
                else if (DeclineLogIn)
                {
                    r.Cancelled = true;
                    Engine.Print("fb", "log-in cancelled");
                }
                else
                {
                    Person me = SocialData.Get().user;
                    AccessToken t = AccessToken.CurrentAccessToken ?? new AccessToken { UserId = me.id, TokenString = me.token, Permissions = new HashSet<string>() };
                    t.Permissions.UnionWith(asked);
                    AccessToken.CurrentAccessToken = t;
                    Engine.Print("fb", "logged in as " + me.name + " (" + string.Join(", ", t.Permissions) + ")");
                }
                cb?.Invoke(r);
            });
        }

        public static void LogOut()
        {
            AccessToken.CurrentAccessToken = null;
            Engine.Print("fb", "logged out");
        }

        public static void API(string query, HttpMethod method, FacebookDelegate<IGraphResult> callback = null, IDictionary<string, string> formData = null)
        {
            Result r = Answer(query, method, formData ?? new Dictionary<string, string>());
            Engine.Later(() => callback?.Invoke(r));
        }

        private static Result Ok(object body) { return new Result { RawResult = JsonSerializer.Serialize(body) }; }

        private static Result Answer(string query, HttpMethod method, IDictionary<string, string> form)
        {
            if (!IsLoggedIn) return new Result { Error = "An active access token must be used to query information about the current user." };
            string[] parts = query.TrimStart('/').Split(new[] { '?' }, 2);
            string path = parts[0], args = parts.Length > 1 ? parts[1] : string.Empty;
            SocialData data = SocialData.Get();
            // The query's fields argument is ignored: every "me" read gives id and first_name, and
            // "me/friends" gives id and name, where the Graph API returns the fields asked for.
            if (method == HttpMethod.GET && path == "me") return Ok(new { data.user.id, data.user.first_name });
            if (method == HttpMethod.GET && path == "me/friends") return Ok(new { data = data.friends.Select(f => new { f.id, f.name }) });
            if (method == HttpMethod.GET && path == "me/scores") return Ok(new { data = Scores(data).Where(s => s.user.id == data.user.id) });
            if (method == HttpMethod.GET && path == "app/scores")
            {
                Match m = Regex.Match(args, @"limit\((\d+)\)");
                return Ok(new { data = Scores(data).Take(m.Success ? int.Parse(m.Groups[1].Value) : int.MaxValue) });
            }
            if (method == HttpMethod.GET && path.EndsWith("/picture"))
            {
                Dictionary<string, string> q = args.Split('&').Select(a => a.Split('=')).Where(a => a.Length == 2).ToDictionary(a => a[0], a => a[1]);
                int w = q.TryGetValue("width", out string ws) ? int.Parse(ws) : 50, h = q.TryGetValue("height", out string hs) ? int.Parse(hs) : w;
                // The Graph API answers with the person's profile image; this stub gives a blank
                // texture of the asked size, named by the id in the path: "/42/picture?width=100"
                // gives 100 by 100 named "42", and no size gives 50 by 50.
                return new Result { RawResult = string.Empty, Texture = new Texture2D(w, h) { name = path.Substring(0, path.Length - "/picture".Length) } };
            }
            if (method == HttpMethod.POST && path == "me/scores")
            {
                if (!form.TryGetValue("score", out string s) || !long.TryParse(s, out long score)) return new Result { Error = "(#100) score must be an integer" };
                myScore = score;
                Engine.Print("fb", "score posted: " + score);
                return Ok(new { success = true });
            }
            if (method == HttpMethod.POST)
            {
                Posts.Add(new KeyValuePair<string, IDictionary<string, string>>(path, new Dictionary<string, string>(form)));
                Engine.Print("fb", "post " + path + ": " + string.Join(", ", form.Select(kv => kv.Key + "=" + kv.Value)));
                return Ok(new { id = data.user.id + "_" + Posts.Count });
            }
            return new Result { Error = "Unsupported " + method + " request: " + query };
        }

        private class ScoreEntry
        {
            public long score { get; set; }

            public UserRef user { get; set; }
        }

        private class UserRef
        {
            public string id { get; set; }

            public string name { get; set; }
        }

        /// <summary>The friends' scores and the player's (once posted), highest first.</summary>
        private static IEnumerable<ScoreEntry> Scores(SocialData data)
        {
            IEnumerable<ScoreEntry> all = data.friends.Select(f => new ScoreEntry { score = f.score, user = new UserRef { id = f.id, name = f.name } });
            // Unlike the Graph API, which keeps a posted score, the player's entry comes only from
            // a score posted in this run, and ResetForTest drops it; the user's score in
            // social.json is not used.
            if (myScore.HasValue) all = all.Append(new ScoreEntry { score = myScore.Value, user = new UserRef { id = data.user.id, name = data.user.name } });
            return all.OrderByDescending(s => s.score).ToList();
        }
    }
}
