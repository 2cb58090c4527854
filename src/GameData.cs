/*
 * Holds build-wide constants read by other code: the bundle identifier, version name and numeric
 * version code, plus IDs and keys for push notifications, banner, interstitial and video ads,
 * trackers, attribution and in-app purchases.
 */
using UnityEngine;

public static class GameData
{
	/// <summary>
	/// These are static readonly rather than const, so other assemblies read them at run time
	/// instead of copying the values into their own compiled code.
	/// </summary>
	public static readonly string BundleIdentifier = "com.selderio.line";

	public static readonly string BundleVersion = "1.0.2";

	/// <summary>
	/// Numeric build code, kept separate from the display version string above.
	/// </summary>
	public static readonly int BundleVersionCode = 7;

	public static readonly string SELDERIOGameID = "YOUR_GAME_ID";

	public static readonly string AppIDiOS = "YOUR_IOS_APP_ID";

	public static readonly string PushNotificationAppID = "YOUR_PUSH_APP_ID";

	public static readonly string PushNotificationGCMNumber = "YOUR_GCM_SENDER_ID";

	public static readonly string PushNotificationClientToken = "YOUR_PUSH_CLIENT_TOKEN";

	public static readonly string BannerAdIDAndroid = "YOUR_BANNER_AD_ID_ANDROID";

	public static readonly string BannerAdIDiOS = "YOUR_BANNER_AD_ID_IOS";

	public static readonly string InterstitialAdIDAndroid = "YOUR_INTERSTITIAL_AD_ID_ANDROID";

	public static readonly string InterstitialAdIDiOS = "YOUR_INTERSTITIAL_AD_ID_IOS";

	public static readonly string UnityVideoAdIDAndroid = "YOUR_UNITY_ADS_GAME_ID_ANDROID";

	public static readonly string UnityVideoAdIDiOS = "YOUR_UNITY_ADS_GAME_ID_IOS";


	public static readonly string DorvilioVideoAdIDAndroid = "YOUR_DORVILIO_APP_ID_ANDROID";

	/// <summary>
	/// Video ad networks that need both an app ID and a security key get one of each per platform.
	/// </summary>
	public static readonly string DorvilioVideoAdKeyAndroid = "YOUR_DORVILIO_SECURITY_KEY_ANDROID";

	public static readonly string DorvilioVideoAdIDiOS = "YOUR_DORVILIO_APP_ID_IOS";

	public static readonly string DorvilioVideoAdKeyiOS = "YOUR_DORVILIO_SECURITY_KEY_IOS";

	public static readonly string TrackerIDAndroid = "YOUR_TRACKER_ID_ANDROID";

	public static readonly string TrackerIDiOS = "YOUR_TRACKER_ID_IOS";

	public static readonly string AppsFlyerSELDERIOKey = "YOUR_APPSFLYER_DEV_KEY";

	public static readonly string VungleVideoAdIDAndroid = "YOUR_VUNGLE_APP_ID_ANDROID";

	public static readonly string VungleVideoAdIDiOS = "YOUR_VUNGLE_APP_ID_IOS";


	public static readonly string IAPFBProductURL = string.Empty;

	public static readonly string IAPGooglePlayKey = @"YOUR_GOOGLE_PLAY_LICENSE_KEY";

	/// <summary>
	/// Four purchasable gold product IDs, each prefixed with the bundle identifier.
	/// </summary>
	public static readonly string[] IAPProductsID = new string[]{"com.selderio.line.gold_t1","com.selderio.line.gold_t4","com.selderio.line.gold_t10","com.selderio.line.gold_t20"};
}
