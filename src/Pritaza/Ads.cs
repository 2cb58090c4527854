/*
 * Forwards ad requests from C# to a Java class through static calls. The class handle is created
 * on first use and cached in a static field. Each public method passes its argument unchanged to
 * one static Java method, so the banner and interstitial ids, the banner size and the banner
 * position are each set by their own call.
 */
using UnityEngine;


namespace Pritaza {
public class Ads {

    /// <summary>
    /// Size codes passed unchecked to setBannerSize; nothing on this side maps or validates them.
    /// </summary>
    public const int BANNER_SIZE_NORMAL = 1;
    public const int BANNER_SIZE_SMART_PORTRAIT = 2;
    public const int BANNER_SIZE_SMART_LANDSCAPE = 3;

    /// <summary>
    /// Position codes 0 to 5 for setBannerPos, also sent as raw ints without range checks.
    /// </summary>
    public const int BANNER_POSITION_TOP_CENTER = 0;
    public const int BANNER_POSITION_TOP_LEFT = 1;
    public const int BANNER_POSITION_TOP_RIGHT = 2;
    public const int BANNER_POSITION_BOTTOM_CENTER = 3;
    public const int BANNER_POSITION_BOTTOM_LEFT = 4;
    public const int BANNER_POSITION_BOTTOM_RIGHT = 5;

    private static AndroidJavaClass ads_;

    /// <summary>
    /// Creates the handle on the first call; every later call reuses the same static instance.
    /// </summary>
    private static AndroidJavaClass getAds() {
        if (ads_ == null) {
            ads_ = new AndroidJavaClass("pritaza.Ads");
        }
        return ads_;
    }

    public static void setTestDeviceId(string device_id) {
        getAds().CallStatic("setTextDevice", device_id);
    }

    public static void setBannerId(string banner_id) {
        getAds().CallStatic("setBannerId", banner_id);
    }

    public static void setBannerSize(int size) {
        getAds().CallStatic("setBannerSize", size);
    }

    public static void setBannerPos(int pos) {
        getAds().CallStatic("setBannerPos", pos);
    }

    /// <summary>
    /// The flag selects between two Java methods instead of being passed as an argument, so false
    /// hides the banner.
    /// </summary>
    public static void showBanner(bool show) {
        getAds().CallStatic(show ? "showBanner" : "hideBanner");
    }

    public static void setInterstitialId(string interstitial_id) {
        getAds().CallStatic("setInterstitialId", interstitial_id);
    }

    public static void preloadInterstitial() {
        getAds().CallStatic("preloadInterstitial");
    }

    /// <summary>
    /// Returns whatever boolean the Java method reports; this side attaches no further meaning to
    /// it.
    /// </summary>
    public static bool showInterstitial() {
        return getAds().CallStatic<bool>("showInterstitial");
    }

}
}
