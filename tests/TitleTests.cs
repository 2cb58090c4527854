/*
 * Tests the title menu by loading StartGame through the Title helper, clicking paths, and checking
 * active objects, prefs, the loaded scene and traced events. Title marks the player as returning
 * unless firstVisit is passed. Tests that change LANG restore it in a finally block.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;
using static GamePlayer.Commands;

namespace GameTests
{
    /// <summary>Issue 5: the title's buttons, sub-menus, links, settings, sound, labels and back key.</summary>
    public class TitleTests : Harness
    {
        private static bool Shown(string path) { return Engine.FindPath(path).activeInHierarchy; }

        private static void Title(bool firstVisit = false)
        {
            // first_play = 1 marks a returning player. With firstVisit the pref is left as it is;
            // the first-run test shows the title itself then sets it.
            if (!firstVisit) PlayerPrefs.SetInt("first_play", 1);
            Engine.LoadScene("StartGame");
            Engine.Frame();
        }

        [Fact]
        public void ContinueResumesASavedRoomPastTheFirstElseOpensTheMap()
        {
            GameManager gm = Global.getInst.getGameManager();
            PlayerPrefs.SetInt("Novice1_1", 3);
            // Continue is expected to resume this room; on resume its pref goes from 1 to 2.
            PlayerPrefs.SetInt("Novice1_2", 1);
            gm.setHouse(2);
            gm.setRoom(2);
            Title();
            Run("click Camera/main_menu/continue");
            Assert.Equal("MainGame", Engine.ActiveScene);
            Assert.Equal(2, PlayerPrefs.GetInt("Novice1_2"));
            Assert.Equal(2, gm.getRoom());

            // With house 1 selected, Continue opens the map instead of a room.
            gm.setHouse(1);
            Title();
            Run("click Camera/main_menu/continue");
            Assert.Equal("HouseSelectMenu", Engine.ActiveScene);
        }

        [Fact]
        public void MapOpensWithTheFirstHouseAndRoomOpen()
        {
            Title();
            Run("click Camera/main_menu/map");
            Assert.Equal("HouseSelectMenu", Engine.ActiveScene);
            string first = Global.getInst.getGameManager().house_data[0].getName();
            // Opening the map sets both the first house's "_stat" pref and its first room's pref
            // to 1.
            Assert.Equal(1, PlayerPrefs.GetInt(first + "_stat"));
            Assert.Equal(1, PlayerPrefs.GetInt(first + "_1"));
        }

        [Fact]
        public void SubMenusSwapWithTheMainMenu()
        {
            Title();
            Run("click Camera/main_menu/social");
            Assert.True(Shown("Camera/social_menu"));
            Assert.False(Shown("Camera/main_menu"));
            Run("click Camera/social_menu/back");
            Assert.False(Shown("Camera/social_menu"));
            Assert.True(Shown("Camera/main_menu"));
            Run("click Camera/main_menu/start");
            Assert.True(Shown("Camera/login_menu"));
            Assert.False(Shown("Camera/main_menu"));
        }

        [Fact]
        public void LinksOpenTheirAddressesAndShareTheInviteWithTrackerEvents()
        {
            Title();
            Run("click Camera/main_menu/social");
            // Four buttons are clicked in order, then more_games. The expected list holds five
            // addresses, with the invite traced as a native share rather than an address.
            foreach (string b in new[] { "rate_us", "other_game", "invite", "facebook_page" }) Run("click Camera/social_menu/" + b);
            Run("click Camera/social_menu/back");
            Run("click Camera/main_menu/more_games");
            Assert.Equal(new[] { "market://details?id=com.example.line", "market://search?q=pub:ExampleStudio", "fb://page/" + Const.FACEBOOK_FAN_PAGE_ID, Const.FACEBOOK_FAN_PAGE_URL, "market://search?q=pub:SELDERIO" },
                Traced("url").Select(l => l.Substring("[url] ".Length)));
            // Splitting on space and slash makes the third piece the event name. For example,
            // "[ga] event rate_us/x" yields "rate_us".
            Assert.Equal(new[] { "rate_us", "more_games", "tell_friend", "facebook_page" }, Traced("ga").Where(l => l.StartsWith("[ga] event ")).Select(l => l.Split(' ', '/')[2]));
            Assert.Contains(Traced("native"), l => l.Contains("share text \"" + _.T(TextDB.TextType.INVITE_TEXT) + "\""));
        }

        [Fact]
        public void SettingsOpenWithTheirAnimationAndClose()
        {
            Title();
            Run("click Camera/main_menu/setting_button");
            Assert.True(Shown("Camera/setting"));
            Assert.Contains("[anim] Camera/setting plays open", Traced("anim"));
            Assert.True(Shown("Camera/setting/shop/shop_button"));
            Run("click Camera/setting/close");
            Assert.False(Shown("Camera/setting"));
        }

        [Fact]
        public void MusicAndSoundToggleAndTheTitlePlaysTheMenuMusic()
        {
            Title();
            SoundManager sm = Global.getInst.getSoundManager();
            AudioSource bgm = sm.bgm.GetComponent<AudioSource>();
            Run("click Camera/main_menu/setting_button");
            // Both toggles start on: the first pass (on = 0) turns them off, and the second turns
            // them back on.
            for (int on = 0; on <= 1; on++)
            {
                Run("click Camera/setting/bgm/toggle");
                Run("click Camera/setting/sound/toggle");
                Assert.Equal(on, PlayerPrefs.GetInt("enable_bgm"));
                Assert.Equal(on, PlayerPrefs.GetInt("enable_sound"));
                Assert.Equal(on == 1, bgm.isPlaying);
                Assert.Equal(on, sm.sound_vol);
                Assert.Equal(on == 1, Shown("Camera/setting/bgm/on"));
                // The sound row shows its off sprite only while sound is off.
                Assert.Equal(on == 0, Shown("Camera/setting/sound/off"));
            }

            Engine.LoadScene("MainGame");
            Engine.Frame();
            // Loading MainGame switches the clip to the in-game track; returning to the title
            // switches back and plays it.
            Assert.Same(SoundManager.sound[(int)SoundManager.SoundType.INGAME], bgm.clip);
            Title();
            Assert.Same(SoundManager.sound[(int)SoundManager.SoundType.TITLE], bgm.clip);
            Assert.True(bgm.isPlaying);
        }

        [Theory]
        [InlineData("en_US.UTF-8", "en")]
        [InlineData("fr_FR.UTF-8", "fr")]
        [InlineData("xx_XX.UTF-8", "en")]
        public void LabelsLogoAndFontFollowTheDeviceLanguageElseEnglish(string lang, string shown)
        {
            string before = Environment.GetEnvironmentVariable("LANG");
            Environment.SetEnvironmentVariable("LANG", lang);
            try
            {
                Title();
                GameManager gm = Global.getInst.getGameManager();
                TextMesh label = Engine.FindPath("Camera/main_menu/left/novice/label").GetComponent<TextMesh>();
                TextDB.Text easy = TextDB.getText(TextDB.TextType.PACK_EASY);
                Assert.Equal(shown == "fr" ? easy.fr : easy.en, label.text);
                Assert.Same(shown == "fr" ? gm.font_fr : gm.font_en, label.font);
                // The logo sprite name is "_ui/logo_" + the language code shown.
                Assert.Equal("_ui/logo_" + shown, Engine.FindPath("Camera/main_menu/logo/pic").GetComponent<SpriteRenderer>().sprite.name);

                Engine.LoadScene("HouseSelectMenu");
                Engine.Frame();
                TextMesh head = Engine.FindPath("Camera/main_ui/head/text").GetComponent<TextMesh>();
                Assert.Equal(_.T(TextDB.TextType.MENU_HEAD_PACK), head.text);
                // The map header uses the same font object as the title label.
                Assert.Same(label.font, head.font);
            }
            finally
            {
                Environment.SetEnvironmentVariable("LANG", before);
            }
            Assert.Empty(Engine.Errors);
        }

        [Fact]
        public void TheLogInPromptShowsOnceThenGoesOnToTheMapOrTheGame()
        {
            Facebook.Unity.FB.ResetForTest();
            Title(firstVisit: true);
            Run("click Camera/main_menu/map_first");
            Engine.RunSeconds(0.5f);
            // After half a second the prompt has scaled to full size; 3 is the precision in
            // decimal places.
            Assert.Equal(1f, Engine.FindPath("Camera/first_play").transform.localScale.x, 3);
            // ask_to_login = 1 records that the prompt was shown.
            Assert.Equal(1, PlayerPrefs.GetInt("ask_to_login"));
            Run("click Camera/first_play/close");
            Engine.RunSeconds(1f);
            Assert.Equal("HouseSelectMenu", Engine.ActiveScene);

            // Asked once: with ask_to_login kept, play goes straight on to the game.
            PlayerPrefs.DeleteKey("first_play");
            // first_play is deleted so the first-run buttons appear again.
            Title(firstVisit: true);
            Run("click Camera/main_menu/play");
            Engine.RunSeconds(1f);
            Assert.Equal("MainGame", Engine.ActiveScene);
        }

        [Fact]
        public void FirstRunShowsPlayAndFirstMapHidesNoAdsAndShowsTheVersion()
        {
            Title(firstVisit: true);
            Assert.True(Shown("Camera/main_menu/play") && Shown("Camera/main_menu/map_first"));
            Assert.False(Shown("Camera/main_menu/continue") || Shown("Camera/main_menu/map"));
            Assert.False(Shown("Camera/main_menu/no_ad"));
            // With no-ads hidden, the Facebook button is centred at x = 0.
            Assert.Equal(0f, Engine.FindPath("Camera/main_menu/fb_button").transform.localPosition.x);
            Assert.Equal("v" + GameData.BundleVersion, Engine.FindPath("Camera/main_menu/version").GetComponent<TextMesh>().text);

            // The second load also passes firstVisit yet shows Continue, so the first load must
            // have recorded the visit.
            Title(firstVisit: true);
            Assert.True(Shown("Camera/main_menu/continue") && Shown("Camera/main_menu/map"));
            Assert.False(Shown("Camera/main_menu/play") || Shown("Camera/main_menu/map_first"));
        }

        [Fact]
        public void BackClosesTheSocialMenuElseQuits()
        {
            Title();
            Run("click Camera/main_menu/social");
            Run("key Escape");
            Assert.False(Shown("Camera/social_menu"));
            Assert.True(Shown("Camera/main_menu"));
            // Keys other than Escape do nothing here.
            Run("key Space");
            Assert.Empty(Traced("app"));
            // Escape on the main menu quits, traced exactly once.
            Run("key Escape");
            Assert.Equal(new[] { "[app] quit" }, Traced("app"));
        }
    }
}
