// Stand-in for the web servers the code calls through WWW (push registration, redeem and payment
// check, the game's friend-position server; not rebuilt): in-process handlers registered with the
// engine stand-in's WWW by host name, keeping their state in memory. Bundles.cs adds the bundle host.
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using System.Web;
using Facebook.Unity;
using UnityEngine;

public static partial class Servers
{
    private static bool registered;

    /// <summary>push.example: registrations by device token (the form fields appid, token, u, d).</summary>
    public static readonly Dictionary<string, Dictionary<string, string>> PushRegistrations = new Dictionary<string, Dictionary<string, string>>();

    /// <summary>api-payment.example: the codes it knows, each with its message, and "game/user/code" redeemed.</summary>
    public static readonly Dictionary<string, string> RedeemCodes = new Dictionary<string, string> { ["WELCOME100"] = "100 gold added." };
    public static readonly HashSet<string> Redeemed = new HashSet<string>();

    /// <summary>api-payment.example: purchase receipts accepted (form fields g, c, u, t, s).</summary>
    public static readonly List<Dictionary<string, string>> Receipts = new List<Dictionary<string, string>>();

    /// <summary>game.example: each user's house-to-room positions, seeded with the friends of social.json.</summary>
    public static readonly Dictionary<string, Dictionary<string, int>> FriendPositions = new Dictionary<string, Dictionary<string, int>>();

    /// <summary>Registers every host; once per process.</summary>
    public static void Register()
    {
        if (registered) return;
        registered = true;
        foreach (Person f in SocialData.Get().friends) FriendPositions[f.id] = new Dictionary<string, int>(f.positions);
        WWW.RegisterHost("push.example", Push);
        WWW.RegisterHost("api-payment.example", Payment);
        WWW.RegisterHost("game.example", Game);
        WWW.RegisterHost("bundles.example", Bundles);
    }

    private static WWWResponse Json(object body) { return WWWResponse.Text(JsonSerializer.Serialize(body)); }

    private static WWWResponse Error(string message) { return Json(new { status = "error", message }); }

    private static readonly object ok = new { status = "ok" };

    private static string Field(WWWRequest r, string key)
    {
        return r.form != null && r.form.TryGetValue(key, out string v) ? v : null;
    }

    private static WWWResponse Push(WWWRequest r)
    {
        string device = Field(r, "d");
        if (r.uri.AbsolutePath != "/android/register.php" && r.uri.AbsolutePath != "/android/unregister.php") return WWWResponse.Fail("404 Not Found");
        if (string.IsNullOrEmpty(device)) return Error("missing device token");
        bool register = r.uri.AbsolutePath == "/android/register.php";
        if (register) PushRegistrations[device] = new Dictionary<string, string>(r.form);
        else PushRegistrations.Remove(device);
        Engine.Print("server", "push " + (register ? "registered " : "unregistered ") + (Field(r, "u") ?? "(no user)") + " on " + device);
        return Json(ok);
    }

    private static WWWResponse Payment(WWWRequest r)
    {
        if (r.uri.AbsolutePath == "/redeem.php")
        {
            string code = Field(r, "co") ?? string.Empty;
            if (!RedeemCodes.TryGetValue(code, out string message)) return Json(new { status = "error", code = "1", message = "Unknown code." });
            if (!Redeemed.Add(Field(r, "g") + "/" + Field(r, "u") + "/" + code)) return Json(new { status = "error", code = "2", message = "This code was already used." });
            Engine.Print("server", "redeemed " + code + " for " + Field(r, "u"));
            return Json(new { status = "ok", message });
        }
        if (r.uri.AbsolutePath == "/android.php")
        {
            if (Field(r, "s") != pritaza.IAP.Sign(Field(r, "t"))) return Error("invalid signature");
            Receipts.Add(new Dictionary<string, string>(r.form));
            Engine.Print("server", "receipt kept for " + Field(r, "u"));
            return Json(ok);
        }
        return WWWResponse.Fail("404 Not Found");
    }

    private static WWWResponse Game(WWWRequest r)
    {
        if (r.uri.AbsolutePath == "/friends/get.php")
        {
            string user = HttpUtility.ParseQueryString(r.uri.Query)["u"] ?? string.Empty;
            return Json(new { status = "ok", data = FriendPositions.TryGetValue(user, out Dictionary<string, int> d) ? d : new Dictionary<string, int>() });
        }
        if (r.uri.AbsolutePath == "/friends/set.php")
        {
            string user = Field(r, "u"), json = Field(r, "d");
            if (string.IsNullOrEmpty(Field(r, "t"))) return Error("invalid token");
            if (string.IsNullOrEmpty(user)) return Error("missing user");
            Dictionary<string, int> positions;
            try { positions = JsonSerializer.Deserialize<Dictionary<string, int>>(json ?? string.Empty); }
            catch (JsonException) { return Error("invalid data"); }
            FriendPositions[user] = positions;
            Engine.Print("server", "positions of " + user + ": " + string.Join(", ", positions.Select(kv => kv.Key + "=" + kv.Value)));
            return Json(ok);
        }
        return WWWResponse.Fail("404 Not Found");
    }
}
