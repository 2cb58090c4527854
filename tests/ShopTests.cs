/*
 * Tests the shop by loading scenes on the test engine, clicking UI paths through the command
 * runner, and checking which objects are active, what the text meshes show, and what the billing
 * layer traced. The constructor resets the billing double before each test. A test that marks
 * billing not ready puts the flag back in a finally block, so a failed assertion cannot carry that
 * state into later tests. Game and GameWithLockPanel build the in-game setup that the purchase
 * tests share. A purchase result arrives one frame after the click, so those tests check the wait
 * panel before running a frame and the outcome after it.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;
using static GamePlayer.Commands;

namespace GameTests
{
    /// <summary>Issue 8: the shop panel, prices, buying the lock item, restore and launch tracking.</summary>
    public class ShopTests : Harness
    {
        public ShopTests()
        {
            // xUnit builds a new instance for each test, so this reset runs before every test in
            // the class.
            pritaza.IAP.ResetForTest();
        }

        /// <summary>
        /// This uses activeInHierarchy, so an object whose own flag is set still counts as hidden
        /// when any parent is inactive.
        /// </summary>
        private static bool Shown(string path) { return Engine.FindPath(path).activeInHierarchy; }

        private static void Game()
        {
            GameManager gm = Global.getInst.getGameManager();
            // House and room are set before the scene loads, so MainGame starts on house 2, room
            // 1.
            gm.setHouse(2);
            gm.setRoom(1);
            Engine.LoadScene("MainGame");
            // One second of simulated time lets the scene finish starting before any click.
            Engine.RunSeconds(1f);
        }

        /// <summary>The game with the lock item's panel shown by its button.</summary>
        private static void GameWithLockPanel()
        {
            Game();
            Run("click Camera/main_ui/lock");
            // Half a second gives the lock panel time to appear after its button is clicked.
            Engine.RunSeconds(0.5f);
        }

        [Fact]
        public void ShopOpensFromSettingsWithTheGoldAndClosesSettings()
        {
            Engine.LoadScene("StartGame");
            Engine.Frame();
            // Sets the gold to 42 after the title loads and before the shop opens, so the shop's
            // coin label reads this value when it is built.
            Utils.setGameData(-1, 42);
            Run("click Camera/main_menu/setting_button");
            Assert.True(Shown("Camera/setting/shop/shop_button"));
            // Billing was reset to ready, so the placeholder shown while billing waits must be
            // hidden.
            Assert.False(Shown("Camera/setting/shop/not_ready"));

            Run("click Camera/setting/shop/shop_button");
            Assert.True(Shown("Camera/shop_data"));
            Assert.False(Shown("Camera/setting"));
            Assert.Equal("42", Engine.FindPath("Camera/shop_data/my_coin/coin").GetComponent<TextMesh>().text);
            Assert.Empty(Engine.Errors);
        }

        [Fact]
        public void ShopFromTheHintNoticeHidesTheNotice()
        {
            Game();
            // Gold is zeroed before the maid is tapped; the test then expects the notice that
            // carries a shop button.
            Utils.setGameData(-1, 0);
            Run("click Camera/main_ui/head/maid");
            Assert.True(Shown("Camera/maid_notice"));
            Run("click Camera/maid_notice/shop");
            Assert.True(Shown("Camera/shop_data"));
            Assert.False(Shown("Camera/maid_notice"));
            // The game UI stays visible, so the shop opens over the game rather than replacing it.
            Assert.True(Shown("Camera/main_ui"));
        }

        [Fact]
        public void ShopButtonWaitsForBillingAndTheReadyAnswerRefreshesIt()
        {
            Engine.LoadScene("StartGame");
            Engine.Frame();
            // Billing is marked not ready before the settings panel opens, so the panel's first
            // build shows the placeholder.
            GamePlayer.Build.Set(Pritaza.IAP.instance, "ready_", false);
            try
            {
                Run("click Camera/main_menu/setting_button");
                Assert.True(Shown("Camera/setting/shop/not_ready"));
                Assert.False(Shown("Camera/setting/shop/shop_button"));

                // Simulates the native ready message sent to the object named PRITAZA_IAP. The
                // button swap is checked without running a frame, so the refresh must happen
                // inside the message handler.
                com.unity3d.player.UnityPlayer.UnitySendMessage("PRITAZA_IAP", "IapReady", "ok");
                Assert.True(Shown("Camera/setting/shop/shop_button"));
                Assert.False(Shown("Camera/setting/shop/not_ready"));
            }
            finally
            {
                // The ready flag is restored even on failure; otherwise later tests would find
                // billing not ready.
                GamePlayer.Build.Set(Pritaza.IAP.instance, "ready_", true);
            }
        }

        [Fact]
        public void PricesComeFromBillingAndBonusesInTheLanguageFont()
        {
            string before = Environment.GetEnvironmentVariable("LANG");
            // LANG selects the device language, Thai here. It is restored in the finally block,
            // but the labels were already built in Thai, so the later checks still see Thai text.
            Environment.SetEnvironmentVariable("LANG", "th_TH.UTF-8");
            try
            {
                Engine.LoadScene("StartGame");
                Engine.Frame();
                Run("click Camera/main_menu/setting_button");
                Run("click Camera/setting/shop/shop_button");
            }
            finally
            {
                Environment.SetEnvironmentVariable("LANG", before);
            }
            TextMesh price = Engine.FindPath("Camera/shop_data/gold_1/price").GetComponent<TextMesh>();
            TextMesh bonus = Engine.FindPath("Camera/shop_data/gold_1/bonus").GetComponent<TextMesh>();
            // The price is copied as-is from the billing product details for product index 1 of
            // GameData.IAPProductsID, not from a local table.
            Assert.Equal(Pritaza.IAP.instance.GetProductDetails(GameData.IAPProductsID[1]).price, price.text);
            // gold_1 shows "(" + the Thai bonus word + "10%)", while gold_0 has an empty bonus
            // label.
            Assert.Equal("(" + TextDB.getText(TextDB.TextType.SHOP_BONUS).th + "10%)", bonus.text);
            // The bonus must use the very same font object as the manager's Thai font.
            Assert.Same(Global.getInst.getGameManager().font_th, bonus.font);
            Assert.Equal("", Engine.FindPath("Camera/shop_data/gold_0/bonus").GetComponent<TextMesh>().text);
        }

        [Fact]
        public void BuyingTheLockUnpaidShowsWaitThenCantBuy()
        {
            GameWithLockPanel();
            Run("click Camera/popup/lock_holder/buy_lock/buy");
            // No purchase was marked paid, so the request fails. The failure is already traced at
            // the click, while the wait panel is still up.
            Assert.True(Shown("Camera/wait"));
            Assert.Contains(Traced("iap"), l => l.StartsWith("[iap] purchase blogic.lock failed"));

            // One frame later the failure handler hides the wait panel, closes the buy panel and
            // shows the can't-buy panel.
            Engine.Frame();
            Assert.False(Shown("Camera/wait"));
            Assert.False(Shown("Camera/popup/lock_holder/buy_lock"));
            Assert.True(Shown("Camera/popup/cant_buy"));
            Assert.Empty(Engine.Errors);
        }

        [Fact]
        public void BuyingWithBillingNotReadyShowsCantBuyAndAsksNothing()
        {
            GameWithLockPanel();
            // The flag is cleared only after the panel is shown, so only the buy click sees
            // billing as not ready.
            GamePlayer.Build.Set(Pritaza.IAP.instance, "ready_", false);
            try
            {
                Run("click Camera/popup/lock_holder/buy_lock/buy");
            }
            finally
            {
                GamePlayer.Build.Set(Pritaza.IAP.instance, "ready_", true);
            }
            Assert.False(Shown("Camera/wait"));
            Assert.False(Shown("Camera/popup/lock_holder/buy_lock"));
            Assert.True(Shown("Camera/popup/cant_buy"));
            // No billing trace at all means no purchase was ever requested.
            Assert.Empty(Traced("iap"));
        }

        [Fact]
        public void RestoreFindsNothingOwnedAndHidesWait()
        {
            GameWithLockPanel();
            Run("click Camera/popup/lock_holder/buy_lock/restore");
            Assert.True(Shown("Camera/wait"));
            // Exactly one trace line is expected: a restore with no owned products.
            Assert.Equal(new[] { "[iap] restore: 0 owned" }, Traced("iap"));
            Engine.Frame();
            Assert.False(Shown("Camera/wait"));

            // The can't-buy panel's retry now restores too.
            Assert.Equal(TryBuy.ProductType.RESTORE, Global.getInst.getGameManager().cant_buy.transform.Find("maid_talk/try").GetComponent<TryBuy>().type);
            Assert.Empty(Engine.Errors);
        }

        [Fact]
        public void APaidLockPurchaseReachesTheHandlerAndHidesWait()
        {
            GameWithLockPanel();
            // Marks the product as paid in the billing double, so the next purchase succeeds.
            pritaza.IAP.SetPaidForTest("blogic.lock");
            Run("click Camera/popup/lock_holder/buy_lock/buy");
            Assert.True(Shown("Camera/wait"));
            Engine.Frame();
            Assert.Contains(Traced("iap"), l => l.StartsWith("[iap] purchased blogic.lock"));
            Assert.False(Shown("Camera/wait"));
            Assert.False(Shown("Camera/popup/cant_buy"));
            // The billing layer now reports the product as owned.
            Assert.True(Pritaza.IAP.instance.IsPurchased("blogic.lock"));
        }

        [Fact]
        public void LaunchTrackingStartsOnceAndItsObjectIsKept()
        {
            // The instance is taken before any scene change, so it can be compared by identity
            // after two loads.
            AppsFlyerController first = AppsFlyerController.GetInstance();
            Engine.LoadScene("MainGame");
            Engine.Frame();
            Engine.LoadScene("StartGame");
            Engine.Frame();
            Assert.Same(first, AppsFlyerController.GetInstance());
            // Exactly one root with this name, so scene loads neither destroy nor duplicate the
            // object.
            Assert.Single(Engine.Roots, r => r.name == "AppsFlyerController");
            // One init call and one app launch call are expected, even after the two scene loads.
            Assert.Equal(1, AppsFlyer.Calls.Count(c => c.StartsWith("init ")));
            Assert.Equal(1, AppsFlyer.Calls.Count(c => c == "app launch"));
        }
    }
}
