using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// Client of the game's web server that keeps each player's room per house, so friends can see
/// where the others are.
/// </summary>
public class ConnectorController : MonoBehaviour
{
    private static ConnectorController _Instance = null;

    /// <summary>
    /// Made on first use and kept across scenes.
    /// </summary>
    public static ConnectorController GetInstance()
    {
        if (_Instance == null)
        {
            GameObject go = new GameObject("ConnectorController");
            DontDestroyOnLoad(go);
            _Instance = go.AddComponent<ConnectorController>();
        }
        return _Instance;
    }

    /// <summary>
    /// on_success gets the user's table of house number to room; on_failed the error.
    /// </summary>
    public void Request(string uid, Action<Hashtable> on_success, Action<string> on_failed)
    {
        WWW www = new WWW(Const.WEB_URL + "/friends/get.php?u=" + Uri.EscapeDataString(uid));
        StartCoroutine(WaitForRequest(www, on_success, on_failed));
    }

    private IEnumerator WaitForRequest(WWW www, Action<Hashtable> on_success, Action<string> on_failed)
    {
        using (www)
        {
            yield return www;
            if (!string.IsNullOrEmpty(www.error))
            {
                if (on_failed != null) on_failed(www.error);
                yield break;
            }
            Hashtable result = MiniJSON.jsonDecode(www.text) as Hashtable;
            if (result != null && "ok".Equals(result["status"]) && result["data"] is Hashtable)
            {
                if (on_success != null) on_success((Hashtable)result["data"]);
            }
            else if (on_failed != null)
            {
                on_failed(result != null && result["message"] != null ? result["message"].ToString() : "bad response");
            }
        }
    }

    /// <summary>
    /// Stores the user's table on the server.
    /// </summary>
    public void Submit(string uid, string token, Hashtable data)
    {
        WWWForm form = new WWWForm();
        form.AddField("u", uid);
        form.AddField("t", token);
        form.AddField("d", MiniJSON.jsonEncode(data));
        StartCoroutine(WaitForSubmit(new WWW(Const.WEB_URL + "/friends/set.php", form)));
    }

    private IEnumerator WaitForSubmit(WWW www)
    {
        using (www)
        {
            yield return www;
            Hashtable result = MiniJSON.jsonDecode(www.text) as Hashtable;
            if (!string.IsNullOrEmpty(www.error) || result == null || !"ok".Equals(result["status"]))
            {
                print("Submit Post Data Failed: " + (www.error ?? www.text));
            }
        }
    }
}
