/*
 * Checks what the first load of the title scene sets up, and that the banner follows
 * BannerController.Enable at once.
 */
using System.Linq;
using UnityEngine;
using Xunit;

namespace GameTests
{
    /// <summary>The start: Global and its managers, the houses, reminders and first-launch gold.</summary>
    public class StartTests : Harness
    {
        [Fact]
        public void TitleStartsWithManagersHousesRemindersAndFirstLaunchGold()
        {
            Engine.LoadScene("StartGame");
            Engine.Frame();
            Global g = Global.getInst;
            Assert.NotNull(g.getSoundManager().bgm);
            Assert.Equal(SceneManager.SceneType.START_GAME, g.getSceneManager().getCurrentSceneType());
            Assert.Equal(Const.HOUSE_MAX, g.getGameManager().house_data.Count);
            // Only keys starting with "day" are compared, sorted, so exactly five daily reminders
            // must be scheduled.
            Assert.Equal(new[] { "day01", "day02", "day03", "day04", "day05" }, pritaza.Notification.Scheduled.Keys.Where(k => k.StartsWith("day")).OrderBy(k => k));
            // A fresh save starts with Const.FIRST_PLAY_GOT_HINT * Const.HINT gold.
            Assert.Equal(Const.FIRST_PLAY_GOT_HINT * Const.HINT, Utils.getGameData().gold);
            Assert.Empty(Engine.Errors);
        }

        [Fact]
        public void TheTitlesBannerIsSetUpShownAndHiddenWhileDisabled()
        {
            // A new run: the banner is set up once per run.
            typeof(BannerController).GetField("_Inited", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).SetValue(null, false);
            Engine.LoadScene("StartGame");
            Engine.Frame();
            // The banner is created with the Android banner id.
            Assert.Equal(GameData.BannerAdIDAndroid, pritaza.Ads.BannerId);
            Assert.True(pritaza.Ads.BannerShown);
            // Setting Enable hides or shows the banner immediately, with no frame needed.
            BannerController.Enable = false;
            Assert.False(pritaza.Ads.BannerShown);
            BannerController.Enable = true;
            Assert.True(pritaza.Ads.BannerShown);
        }
    }
}
