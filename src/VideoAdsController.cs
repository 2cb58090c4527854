using UnityEngine;
using UnityEngine.Advertisements;

/// <summary>
/// Rewarded videos through Unity Ads: a finished video gives VIDEO_GOT_HINT hints in gold, a few
/// times a day.
/// </summary>
public class VideoAdsController : MonoBehaviour
{
    private const int MAX_DISPLAY_PER_DAY = 5;
    private const string COUNT_KEY = "video_ads_count";
    private const string DAY_KEY = "video_ads_day";

    private static VideoAdsController _Instance = null;

    public static VideoAdsController GetInstance()
    {
        return _Instance;
    }

    protected void Awake()
    {
        if (_Instance != null)
        {
            Destroy(gameObject);
            return;
        }
        DontDestroyOnLoad(gameObject);
        _Instance = this;

        Advertisement.Initialize(GameData.UnityVideoAdIDAndroid);
    }

    public bool IsReady()
    {
        return Advertisement.IsReady();
    }

    /// <summary>
    /// Videos left today; the count starts again each day.
    /// </summary>
    public int GetVideoDisplayCount()
    {
        if (PlayerPrefs.GetString(DAY_KEY, string.Empty) != Today())
        {
            return MAX_DISPLAY_PER_DAY;
        }
        return Mathf.Max(0, MAX_DISPLAY_PER_DAY - PlayerPrefs.GetInt(COUNT_KEY, 0));
    }

    public void ShowVideoAds()
    {
        ShowOptions options = new ShowOptions();
        options.resultCallback = OnVideoResult;
        Advertisement.Show(options);
    }

    private void OnVideoResult(ShowResult result)
    {
        if (result != ShowResult.Finished) return;

        int shown = MAX_DISPLAY_PER_DAY - GetVideoDisplayCount() + 1;
        PlayerPrefs.SetString(DAY_KEY, Today());
        PlayerPrefs.SetInt(COUNT_KEY, shown);

        Utils.setGameData(-1, Utils.getGameData().gold + Const.HINT * Const.VIDEO_GOT_HINT);
        TrackerController.GetTracker().SendEvent("VideoAds", "OnVideoFinished", string.Empty, 0L);

        // The counters and the video buttons of the scene follow the new gold and count.
        if (Camera.main != null)
        {
            Camera.main.BroadcastMessage("UpdateHintCount", SendMessageOptions.DontRequireReceiver);
            Camera.main.BroadcastMessage("UpdateCoin", SendMessageOptions.DontRequireReceiver);
            Camera.main.BroadcastMessage("UpdateButton", SendMessageOptions.DontRequireReceiver);
        }
    }

    private static string Today()
    {
        return System.DateTime.Now.ToString("yyyy-MM-dd");
    }
}
