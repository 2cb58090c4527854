using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Dorvilio;
using UnityEngine;
using Xunit;

namespace GameTests
{
    /// <summary>Hears what Pritaza.IAP passes on with SendMessage.</summary>
    public class IapReceiver : MonoBehaviour
    {
        public readonly List<string> heard = new List<string>();

        private void OnReady(string status) { heard.Add("ready " + status); }

        private void OnPurchased(string id) { heard.Add("purchased " + id); }

        private void OnPurchaseFailed(string id) { heard.Add("failed " + id); }
    }

    /// <summary>The stand-ins' answers reaching the game's and the helper library's code.</summary>
    public class StandInTests : Harness
    {
        private const string Tier1 = "com.selderio.line.gold_t1", Tier4 = "com.selderio.line.gold_t4";

        [Fact]
        public void BillingIsReadyPricedAndUnpaidUntilATestPays()
        {
            if (Pritaza.IAP.instance == null)
            {
                Engine.Build(() =>
                {
                    Pritaza.IAP iap = new GameObject("shop").AddComponent<Pritaza.IAP>();
                    iap.allProductIds = GameData.IAPProductsID.Append("blogic.lock").ToArray();
                    iap.consumableProductIds = GameData.IAPProductsID;
                });
            }
            Pritaza.IAP shop = Pritaza.IAP.instance;
            IapReceiver receiver = shop.GetComponent<IapReceiver>() ?? shop.gameObject.AddComponent<IapReceiver>();
            Engine.Frame();
            Assert.True(shop.IsReady());
            Assert.Equal("$0.99", shop.GetProductDetails(Tier1).price);

            shop.Purchase(Tier1);
            Engine.Frame();
            Assert.Contains("failed " + Tier1, receiver.heard);

            pritaza.IAP.SetPaidForTest(Tier4);
            shop.Purchase(Tier4);
            Engine.RunSeconds(0.1f);
            Assert.Contains("purchased " + Tier4, receiver.heard);
            Assert.False(shop.IsPurchased(Tier4));
        }

        [Fact]
        public void NativeReadsTheLanguageFromLang()
        {
            string before = Environment.GetEnvironmentVariable("LANG");
            try
            {
                Environment.SetEnvironmentVariable("LANG", "fr_FR.UTF-8");
                Assert.Equal("fr", Pritaza.Native.GetSystemLanguage());
                Environment.SetEnvironmentVariable("LANG", "C");
                Assert.Equal("en", Pritaza.Native.GetSystemLanguage());
            }
            finally
            {
                Environment.SetEnvironmentVariable("LANG", before);
            }
        }

        [Fact]
        public void DorvilioConfigSettersReachTheNativeExtension()
        {
            new DorvilioConfig { ApplicationId = "app-1", AutoCacheVideo = false, IntegrationType = DorvilioIntegrationType.Video };
            List<KeyValuePair<DorvilioOperations, string>> ops = DorvilioNativeExtension.Operations;
            Assert.Equal(new KeyValuePair<DorvilioOperations, string>(DorvilioOperations.SetApplicationId, "app-1"), ops[ops.Count - 3]);
            Assert.Equal(new KeyValuePair<DorvilioOperations, string>(DorvilioOperations.SetAutoCaching, "false"), ops[ops.Count - 2]);
            Assert.Equal(new KeyValuePair<DorvilioOperations, string>(DorvilioOperations.SetIntegrationType, "2"), ops[ops.Count - 1]);
        }

        [Fact]
        public void TrackerEventsReachAnalyticsAndConfigGivesDefaults()
        {
            Pritaza.GA.NewTracker("UA-test").SendEvent("rate_us", "rate_us");
            Assert.Equal("event rate_us/rate_us", pritaza.GA.Hits.Last());
            Assert.Contains("[ga] event rate_us/rate_us", Traced("ga"));
            Pritaza.Container config = Pritaza.Container.openContainer("x");
            Assert.Equal("d", config.getString("k", "d"));
            Assert.Equal(5L, config.getLong("n", 5L));
        }

        [Fact]
        public void AppsFlyerControllerInitializesTheSdk()
        {
            if (AppsFlyerController.GetInstance() == null) new GameObject("af").AddComponent<AppsFlyerController>();
            Assert.Contains("app launch", AppsFlyer.Calls);
        }

        [Fact]
        public void ConnectorControllerStoresAndGivesBackPositions()
        {
            ConnectorController.GetInstance().Submit("200", "token", new Hashtable { ["1"] = 4, ["2"] = 1 });
            Engine.Frame();
            Hashtable got = null;
            string failed = null;
            ConnectorController.GetInstance().Request("200", d => got = d, e => failed = e);
            Engine.RunSeconds(0.1f);
            Assert.Null(failed);
            Assert.Equal(4.0, got["1"]);

            ConnectorController.GetInstance().Submit("201", string.Empty, new Hashtable { ["1"] = 2 });
            Engine.Frame();
            ConnectorController.GetInstance().Request("201", d => got = d, e => failed = e);
            Engine.RunSeconds(0.1f);
            Assert.Empty(got);
        }

        [Fact]
        public void NoticeLoaderGetsBundlesFromTheBundleHost()
        {
            NoticeBundleLoader loader = NoticeBundleLoader.New("https://bundles.example/notice/");
            string[] names = null;
            UnityEngine.Object asset = null;
            loader.Setup(n => names = n);
            Engine.RunSeconds(0.1f);
            Assert.Equal(new[] { "notice_1" }, names);
            loader.LoadBundle("notice_1", "banner", a => asset = a);
            Engine.RunSeconds(0.1f);
            Assert.Equal("banner", asset.name);
        }
    }
}
