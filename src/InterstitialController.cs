/// <summary>
/// Full-screen ads between rooms, through Pritaza.Ads.
/// </summary>
public class InterstitialController
{
    private static InterstitialController instance_ = null;

    public static InterstitialController GetInstance()
    {
        if (instance_ == null)
        {
            instance_ = new InterstitialController();
            Pritaza.Ads.setInterstitialId(GameData.InterstitialAdIDAndroid);
            Pritaza.Ads.preloadInterstitial();
        }
        return instance_;
    }

    /// <summary>
    /// on_done runs whether an ad showed or not, so the game always goes on.
    /// </summary>
    public void DoShowAds(System.Action on_done)
    {
        if (Pritaza.Ads.showInterstitial())
        {
            Pritaza.Ads.preloadInterstitial();
        }
        if (on_done != null)
        {
            on_done();
        }
    }
}
