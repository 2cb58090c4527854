// Stand-in for the helper library's Java ads class pritaza.Ads (the ad network, not rebuilt): the
// banner's state is kept, and an interstitial shows and closes at once; each is printed.
using UnityEngine;

namespace pritaza
{
    public static class Ads
    {
        public static string TestDevice, BannerId, InterstitialId;
        public static int BannerSize, BannerPos;
        public static bool BannerShown, InterstitialLoaded;
        public static int InterstitialsShown;

        public static void setTextDevice(string id) { TestDevice = id; }

        public static void setBannerId(string id)
        {
            BannerId = id;
            Engine.Print("ads", "banner set up: " + id);
        }

        public static void setBannerSize(int size) { BannerSize = size; }

        public static void setBannerPos(int pos) { BannerPos = pos; }

        public static void showBanner()
        {
            BannerShown = true;
            Engine.Print("ads", "banner shown (size " + BannerSize + ", position " + BannerPos + ")");
        }

        public static void hideBanner()
        {
            BannerShown = false;
            Engine.Print("ads", "banner hidden");
        }

        public static void setInterstitialId(string id) { InterstitialId = id; }

        public static void preloadInterstitial()
        {
            InterstitialLoaded = true;
            Engine.Print("ads", "interstitial loaded");
        }

        /// <summary>
        /// Unlike a real ad network, which shows nothing until an interstitial has loaded, this
        /// stub always returns true and counts a show, loaded or not.
        /// </summary>
        public static bool showInterstitial()
        {
            InterstitialsShown++;
            InterstitialLoaded = false;
            Engine.Print("ads", "interstitial shown and closed");
            return true;
        }
    }
}
