/// <summary>
/// Fixed game rules and PlayerPrefs keys shared by the scripts. Entries starting with YOUR_ are
/// outside accounts to fill in before a release build.
/// </summary>
public static class Const
{
    /// <summary>
    /// Gold paid for one hint; the hint rewards below count in hints, so gold = hints * HINT.
    /// </summary>
    public const int HINT = 5;

    public const int FIRST_PLAY_GOT_HINT = 3;
    public const int LOGIN_GOT_HINT = 5;
    public const int SHARE_GOT_HINT = 1;
    public const int VIDEO_GOT_HINT = 1;

    /// <summary>
    /// Seconds between two rewarded shares.
    /// </summary>
    public const int SHARE_COOLDOWN_TIME = 24 * 60 * 60;

    /// <summary>
    /// Seconds from the app's start to each daily reminder.
    /// </summary>
    public const int NOTIFICATION_DAY_1_COOLDOWN = 1 * 24 * 60 * 60;
    public const int NOTIFICATION_DAY_2_COOLDOWN = 2 * 24 * 60 * 60;
    public const int NOTIFICATION_DAY_3_COOLDOWN = 3 * 24 * 60 * 60;
    public const int NOTIFICATION_DAY_4_COOLDOWN = 4 * 24 * 60 * 60;
    public const int NOTIFICATION_DAY_5_COOLDOWN = 5 * 24 * 60 * 60;

    /// <summary>
    /// Number of houses; house numbers run from 1 to HOUSE_MAX.
    /// </summary>
    public const int HOUSE_MAX = 8;

    // PlayerPrefs keys
    public const string GAME_DATA = "game_data";
    public const string HASH_DATA = "hash_data";
    public const string POST_DATA = "post_data";

    /// <summary>
    /// The game's web server, with no trailing slash.
    /// </summary>
    public const string WEB_URL = "https://game.example";

    /// <summary>
    /// {0} is the language code and {1} the file name.
    /// </summary>
    public const string FACEBOOK_SHARE_IMAGE = WEB_URL + "/share/{0}/{1}";
    public const string FACEBOOK_SHARE_STORY = WEB_URL + "/story/{0}/{1}";

    public const string FACEBOOK_FAN_PAGE_ID = "YOUR_FACEBOOK_PAGE_ID";
    public const string FACEBOOK_FAN_PAGE_URL = "https://www.facebook.com/YOUR_FACEBOOK_PAGE";
}
