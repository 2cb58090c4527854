using System.Collections.Generic;
using System.Linq;
using Dorvilio;
using LibraryExample;
using Pritaza;
using UnityEngine;
using Xunit;

namespace GameTests
{
    /// <summary>The helper library's parts that the game does not call, run through the example's steps
    /// and subclasses (the game's own singletons, where the player made one, stand in for the example's).</summary>
    public class ExampleTests : Harness
    {
        [Fact]
        public void NotificationsScheduleByKeyRegisterForPushAndHandPayloadsOn()
        {
            List<string> said = ExampleProgram.RunNotifications();
            Assert.Contains("scheduled daily_gift: True, reminder: False", said);
            // The run reported daily_gift as scheduled, yet by its end the key is no longer in the
            // schedule.
            Assert.False(pritaza.Notification.Scheduled.ContainsKey("daily_gift"));
            // The game's subclass answers its push settings; its inspector fields stay at their defaults.
            Assert.Contains("push server: u=alice appid=" + GameData.PushNotificationAppID, said);
            Assert.Contains("[notify] setup for NotificationController, remote sender " + GameData.PushNotificationGCMNumber, Traced("notify"));
            Assert.Contains("after logout, push server: none", said);

            // The registration is read from the entry stored under the current device token. Its
            // user, app id and token are the example's own values, unlike the game's app id
            // checked on the push server line above.
            Dictionary<string, string> registration = Servers.PushRegistrations[pritaza.Notification.DeviceToken];
            Assert.Equal("bob", registration["u"]);
            Assert.Equal("example-app", registration["appid"]);
            Assert.Equal("example-token", registration["token"]);
            // The cast holds only if the example put its own subclass in the Notification_v2
            // singleton. heard keeps local and remote payloads in arrival order, with {} where the
            // remote one carried no data.
            ExampleNotificationV2 v2 = (ExampleNotificationV2)Notification_v2.instance;
            Assert.Equal(new[] { "local A new room is open {\"room\":12}", "remote Friends are ahead {}" }, v2.heard);
        }

        [Fact]
        public void RedeemAcceptsAKnownCodeOnceRefusesOthersAndNeedsAUser()
        {
            ExampleProgram.RunRedeem();
            ExampleRedeem redeem = (ExampleRedeem)Redeem.Instance;
            // A submit made before any user exists is only logged, not sent.
            Assert.Contains("[log] no user, can't submit transaction.", Traced("log"));
            // The same code is accepted once and then refused with error 2; an unknown code is
            // refused with error 1.
            Assert.Equal(new[]
            {
                "accepted WELCOME100: 100 gold added.",
                "refused WELCOME100 (error 2): This code was already used.",
                "refused NOT-A-CODE (error 1): Unknown code."
            }, redeem.results);
            // The server records each redemption as game/user/code.
            Assert.Contains("example-game/" + ExampleProgram.User + "/WELCOME100", Servers.Redeemed);

            // With no network the caller still hears of it.
            redeem.StartCoroutine(redeem.WaitForSubmitRedeemCode("WELCOME100", new WWW("https://offline.example/redeem.php")));
            Engine.RunSeconds(0.1f);
            Assert.StartsWith("refused WELCOME100 (error ): ", redeem.results.Last());
        }

        [Fact]
        public void PaidPurchaseIsCheckedByThePaymentServerThenConsumed()
        {
            try
            {
                // The finally block restores the billing listener even when an assert fails.
                ExampleProgram.RunPurchase();
                ExampleIap iap = (ExampleIap)RemoteIapBehaviour.instance;
                Assert.True(iap.IsReady());
                Assert.Contains("failed " + ExampleProgram.UnpaidProduct + ": payment declined: no payment method on this device", iap.heard);
                // Marks the paid product as payable, so this purchase passes where the unpaid
                // product was declined.
                pritaza.IAP.SetPaidForTest(ExampleProgram.PaidProduct);
                iap.Purchase(ExampleProgram.PaidProduct);
                // The purchase's replies arrive only as engine time passes, so the engine runs
                // before heard is read.
                Engine.RunSeconds(0.2f);
                Assert.Contains(iap.heard, h => h.StartsWith("purchased " + ExampleProgram.PaidProduct + " order "));
                // The last receipt sent to the payment server carries the user in u, the game in
                // g, and a t field containing the product id.
                Dictionary<string, string> receipt = Servers.Receipts.Last();
                Assert.Equal(ExampleProgram.User, receipt["u"]);
                Assert.Equal("example-game", receipt["g"]);
                Assert.Contains(ExampleProgram.PaidProduct, receipt["t"]);
                Assert.Contains("[iap] consumed " + ExampleProgram.PaidProduct, Traced("iap"));
                // Once consumed, the product no longer counts as purchased.
                Assert.False(IAP_Binder.IsPurchased(ExampleProgram.PaidProduct));
            }
            finally
            {
                pritaza.IAP.ResetForTest();
                // The billing stand-in answers one listener: hand it back to the game's store.
                if (Pritaza.IAP.instance != null) IAP_Binder.Bind(Pritaza.IAP.instance.playKey, Pritaza.IAP.OBJECT_NAME, new string[0]);
                Engine.Frame();
            }
        }

        [Fact]
        public void BundleLoadersSetUpWithProgressLoadByNameAndAnswerUnknownBundles()
        {
            List<string> said = ExampleProgram.RunBundles();
            Assert.True(ExampleProgram.Remote.IsReady());
            Assert.Equal("icon_star", ExampleProgram.Remote.Load<Texture2D>("icons", "icon_star").name);
            Assert.Null(ExampleProgram.Remote.Load<Texture2D>("missing", "icon_star"));
            Assert.True(ExampleProgram.U5.IsReady());
            Assert.Equal("room_frame", ExampleProgram.U5.Load<Texture2D>("rooms", "room_frame").name);
            Assert.Null(ExampleProgram.U5.Load<Texture2D>("missing", "room_frame"));
            // Exactly two setups report the final progress line: progress 1 with 2 of 2 bundles
            // loaded.
            Assert.Equal(2, said.Count(l => l == "progress 1 2/2"));
            // For an unknown bundle the remote loader answers null, while the U5 and notice
            // loaders give no answer at all.
            Assert.Contains("remote unknown bundle: null", said);
            Assert.Contains("U5 unknown bundle: no answer", said);
            Assert.Contains("notice notice_1/popup: popup (Texture2D)", said);
            Assert.Contains("notice unknown bundle: no answer", said);

            // A bundle that fails to download leaves the loader not ready, with no final progress.
            WWW.RegisterHost("broken.example", r => r.uri.AbsolutePath.EndsWith("/list.json") ? WWWResponse.Text("[{\"name\":\"gone\",\"need\":1}]")
                : r.uri.AbsolutePath.EndsWith("/Android/Android") ? new WWWResponse { assetBundle = new AssetBundle("Android", new Dictionary<string, Object> { ["AssetBundleManifest"] = new AssetBundleManifest(new Dictionary<string, string> { ["gone"] = "1" }) }) }
                : WWWResponse.Fail("404 Not Found"));
            U5RemoteBundleLoader broken = new U5RemoteBundleLoader("https://broken.example/u5");
            List<float> progress = new List<float>();
            // The runner component gives the coroutines an object to run on, and the same runner
            // serves the second setup below.
            ExampleRunner runner = new GameObject("BrokenBundles").AddComponent<ExampleRunner>();
            runner.StartCoroutine(broken.Setup((p, loaded, total, name) => progress.Add(p)));
            Engine.RunSeconds(0.5f);
            Assert.False(broken.IsReady());
            Assert.DoesNotContain(1f, progress);

            // A remote setup that fails at a later bundle unloads the bundles it loaded before it.
            AssetBundle kept = new AssetBundle("kept", new Dictionary<string, Object>());
            // bundle.json lists kept and then gone, each with version 1 and crc 0; only
            // kept.unity3d answers, so setup fails on the second bundle after loading the first.
            WWW.RegisterHost("broken-remote.example", r => r.uri.AbsolutePath.EndsWith("/bundle.json") ? WWWResponse.Text("[{\"name\":\"kept\",\"version\":1,\"crc\":0},{\"name\":\"gone\",\"version\":1,\"crc\":0}]")
                : r.uri.AbsolutePath.EndsWith("/kept.unity3d") ? new WWWResponse { assetBundle = kept } : WWWResponse.Fail("404 Not Found"));
            RemoteBundleLoader remote = new RemoteBundleLoader("https://broken-remote.example/remote");
            runner.StartCoroutine(remote.Setup((p, loaded, total, name) => { }));
            Engine.RunSeconds(0.5f);
            Assert.False(remote.IsReady());
            Assert.True(kept.unloaded);
        }

        [Fact]
        public void UiPartsFillRowsNearTheScrollbarAnswerDialogsAndChangeAnimators()
        {
            ExampleProgram.RunUi();
            Transform content = ExampleProgram.Scroll.transform.Find("Content");
            // Only rows with children count as filled. Enumerable.Range(14, 12) gives the twelve
            // names 14 through 25, so exactly those rows, in that order, must hold content.
            Assert.Equal(Enumerable.Range(14, 12), content.Cast<Transform>().Where(t => t.childCount > 0).Select(t => int.Parse(t.name)));
            // The dialog recorded one positive answer carrying a name and one negative answer with
            // an empty value.
            Assert.Equal(new[] { "positive Alice", "negative " }, GameObject.Find("ExampleDialog").GetComponent<ExampleDialog>().answers);
            // The popup and the banner no longer exist once the run ends.
            Assert.Null(GameObject.Find("ExamplePopup"));
            Assert.Null(GameObject.Find("ExampleBanner"));

            Animator animator = GameObject.Find("ExampleAnimated").GetComponent<Animator>();
            // The example leaves the animator with open false, speed 1.75 and level 2.
            Assert.False(animator.GetBool("open"));
            Assert.Equal(1.75f, animator.GetFloat("speed"));
            Assert.Equal(2, animator.GetInteger("level"));
            Assert.Contains("mailto:support@example.com?subject=Level%2012&body=I%20am%20stuck", Application.OpenedUrls);
            // SendEmail percent-encodes subject and body: "Q&A #2" becomes Q%26A%20%232, and
            // "1+1=2? yes" becomes 1%2B1%3D2%3F%20yes.
            OpenUrl.SendEmail("support@example.com", "Q&A #2", "1+1=2? yes");
            Assert.Contains("mailto:support@example.com?subject=Q%26A%20%232&body=1%2B1%3D2%3F%20yes", Application.OpenedUrls);
            Assert.Contains("https://example.com/more-games", Application.OpenedUrls);
            // The news page is checked in the web view's record, not among Application's opened
            // links.
            Assert.Contains("https://example.com/news", pritaza.WebViewActivity.Opened);
        }

        [Fact]
        public void ValuesDeviceSocialAndAnalyticsAnswer()
        {
            List<string> said = ExampleProgram.RunValues();
            // Listener.fired and the count in the last printed line must agree at 3.
            Assert.Equal(3, ExampleProgram.Listener.fired);
            Assert.Equal("after tampering: gold 150, speed 1.5, score 12345.678; listener told 3 times", said.Last());

            ExampleProgram.RunDevice();
            // The device run leaves immersive mode on, has vibrated, and has set a bottom-centre
            // banner that is hidden by the end.
            Assert.True(pritaza.Native.Immersive);
            Assert.Contains("vibrate", pritaza.Native.Shown);
            Assert.Equal("example-banner", pritaza.Ads.BannerId);
            Assert.Equal(Ads.BANNER_POSITION_BOTTOM_CENTER, pritaza.Ads.BannerPos);
            Assert.False(pritaza.Ads.BannerShown);

            ExampleProgram.RunSocial();
            // Social sign-in gives user id 1000, and the reports hold an achievement with 100 and
            // a score of 42 on best_stars.
            Assert.True(GameSocial.IsAuthenticated());
            Assert.Equal("1000", GameSocial.user.id);
            Assert.Contains("achievement CgkIexample_first_clear 100", Social.Reports);
            Assert.Contains("score best_stars 42", Social.Reports);
            Social.localUser_.SignOutForTest();
            // The leaderboard trace was logged during RunSocial, so it is still there after the
            // sign-out.
            Assert.Contains("[social] leaderboard best_stars shown", Traced("social"));

            List<string> analytics = ExampleProgram.RunAnalytics();
            // With no remote values set, every config value reads as its default.
            Assert.Contains("config (no values set): welcome \"Hello\", sale False, lives 5, bonus 1.5", analytics);
            Assert.Contains("screenview &cd=Shop", pritaza.GA.Hits);
            // Hits.Count - 4 is the fourth hit from the end: with 10 hits it is index 6, and it
            // must be a screen view with no screen name.
            Assert.Equal("screenview ", pritaza.GA.Hits[pritaza.GA.Hits.Count - 4]);
            Assert.Contains("timing bundles/setup/remote 1200 ms", pritaza.GA.Hits);
            Assert.Equal("exception bundle missing", pritaza.GA.Hits.Last());
            // The native extension received SetDefaultSkipTime with 5, and no operation carried
            // the value shop.
            Assert.Contains(new KeyValuePair<DorvilioOperations, string>(DorvilioOperations.SetDefaultSkipTime, "5"), DorvilioNativeExtension.Operations);
            Assert.DoesNotContain(DorvilioNativeExtension.Operations, kv => kv.Value == "shop");
        }
    }
}
