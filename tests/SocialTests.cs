/*
 * Tests the social features against the FB test double, the friends' board manager fbm and the
 * Social stubs, reading text meshes, sprite names, prefs and traced logs. The constructor and
 * Dispose both reset FB and push fbm's timer back, so every test starts signed out and the next
 * score fetches the board. Dispose also clears the social platform's authenticated flag. Clear
 * earns stars the way a player does: it sets house and room, loads the game, dismisses the rules
 * popup when it appears, and replays the room's solution drag. LogInOnTitle logs in from the title
 * and waits one second for the login callback.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Facebook.Unity;
using UnityEngine;
using Xunit;

namespace GameTests
{
    /// <summary>Facebook and friends: start-up, log-in and out, the friends' board, friends on the
    /// map, posted positions, sharing and its reward, achievements.</summary>
    public class SocialTests : Harness, IDisposable
    {
        /// <summary>Signed out, and five minutes since the last fetch of the friends' board (fbm
        /// lives for the whole process), so the next score fetches it anew.</summary>
        public SocialTests()
        {
            FB.ResetForTest();
            fbm.fbm.instance.timer = -1000f;
        }

        /// <summary>The same again, and signed out of the social platform, for the tests that follow.</summary>
        public void Dispose()
        {
            FB.ResetForTest();
            fbm.fbm.instance.timer = -1000f;
            // The flag is set through reflection on the property of the stub's local user.
            typeof(UnityEngine.SocialPlatforms.LocalUser).GetProperty("authenticated").SetValue(Social.localUser_, false);
        }

        private static void Run(params string[] lines)
        {
            // Lines run one after another, so a click followed by "wait 1" acts as a sequence.
            foreach (string line in lines) GamePlayer.Commands.Run(line);
        }

        private static GameObject At(string path) { return Engine.FindPath(path); }

        private static string Text(string path) { return At(path).GetComponent<TextMesh>().text; }

        /// <summary>
        /// Avatars are checked by sprite name: a user id for friends and the player, "_ui/guest"
        /// for the guest.
        /// </summary>
        private static string Pic(string path) { return At(path).GetComponent<SpriteRenderer>().sprite.name; }

        private static int Gold() { return Utils.getGameData().gold; }

        private static void LogInOnTitle()
        {
            Engine.LoadScene("StartGame");
            Engine.Frame();
            Run("click Camera/main_menu/fb_button/login", "wait 1");
        }

        /// <summary>Plays a room to its end, dragging its solution from door to door.</summary>
        private static void Clear(int house, int room)
        {
            GameManager gm = Global.getInst.getGameManager();
            gm.setHouse(house);
            gm.setRoom(room);
            // Played more than five minutes after logging in: the clear fetches the board anew.
            fbm.fbm.instance.timer = -1000f;
            Engine.LoadScene("MainGame");
            Engine.RunSeconds(3);
            // The rules popup appears only on some rooms; when it does, it is closed and given two
            // seconds before the drag.
            if (At("rule(Clone)") != null) Run("click rule(Clone)/ok", "wait 2");
            // house_data is zero-based while house numbers start at 1, hence house - 1. The final
            // four seconds let the end-of-room flow and its board fetch finish.
            Run(SolutionDrag(gm.house_data[house - 1].getRoom(room)), "wait 4");
        }

        [Fact]
        public void StartUpShowsTheGuestAndTheLogInButton()
        {
            Engine.LoadScene("StartGame");
            Engine.Frame();
            Assert.True(At("Camera/main_menu/fb_button/login").activeSelf);
            Assert.False(At("Camera/main_menu/fb_button/not_init").activeSelf);
            Assert.False(At("Camera/main_menu/fb_button/share").activeSelf);
            // Guest play puts the guest in row 3 of the bottom board.
            Assert.Equal("Guest", Text("Camera/score/bottom/3/name"));
            Assert.Equal("_ui/guest", Pic("Camera/score/bottom/3/user/pic"));
            Assert.Empty(Engine.Errors);
        }

        [Fact]
        public void LogInGivesTheGiftOnceAndLogOutBringsTheGuestBack()
        {
            Engine.LoadScene("StartGame");
            Engine.Frame();
            int gold = Gold();
            Run("click Camera/main_menu/fb_button/login");
            // The wait panel covers the screen until the login callback returns.
            Assert.True(At("Camera/wait").activeSelf);
            Run("wait 1");
            Assert.False(At("Camera/wait").activeSelf);
            Assert.True(At("Camera/main_menu/fb_button/share").activeSelf);
            Assert.Equal("Robin", PlayerPrefs.GetString("user_name"));
            // The login gift is Const.HINT * Const.LOGIN_GOT_HINT gold.
            Assert.Equal(gold + Const.HINT * Const.LOGIN_GOT_HINT, Gold());

            Engine.LoadScene("HouseSelectMenu");
            Engine.Frame();
            // After login, the player's avatar sprite is named by the user id.
            Assert.Equal("100001", Pic("pack/easy/user/pic"));

            Engine.LoadScene("StartGame");
            Engine.Frame();
            // Start opens the login menu, and its Facebook button logs out when already signed in.
            Run("click Camera/main_menu/start", "click Camera/login_menu/fb_login");
            Assert.False(FB.IsLoggedIn);
            Assert.Equal("Guest", PlayerPrefs.GetString("user_name"));
            Assert.Equal("Guest", Text("Camera/score/bottom/3/name"));
            Assert.True(At("Camera/main_menu/fb_button/login").activeSelf);

            Run("click Camera/login_menu/fb_login", "wait 1");
            Assert.True(FB.IsLoggedIn);
            // Gold is unchanged after logging in a second time, so the gift is paid only once.
            Assert.Equal(gold + Const.HINT * Const.LOGIN_GOT_HINT, Gold());
            Assert.Empty(Engine.Errors);
        }

        [Fact]
        public void StarsEarnedAsAGuestArePostedAtLogIn()
        {
            Clear(1, 1);
            Clear(1, 2);
            // While signed out, clears post no score.
            Assert.DoesNotContain(Engine.Log, l => l.StartsWith("[fb] score posted"));
            LogInOnTitle();
            // Stars earned as a guest are sent at login; after these two clears the posted total
            // is 2.
            Assert.Contains("[fb] score posted: 2", Engine.Log);
            Assert.Equal("2", Text("Camera/score/bottom/4/score"));
        }

        [Fact]
        public void ClearingARoomSignedInShowsTheBoardAroundThePlayer()
        {
            LogInOnTitle();
            Clear(1, 1);
            Assert.Contains("[fb] score posted: 1", Engine.Log);
            // The player is in row 4 with two friends above. Row 5 stays hidden because the board
            // has fewer entries than a full window.
            Assert.Equal(new[] { "Ines Dua", "Kenji On", "Robin Ha" }, new[] { 2, 3, 4 }.Select(i => Text("Camera/score/bottom/" + i + "/name")));
            Assert.Equal("1", Text("Camera/score/bottom/4/score"));
            Assert.False(At("Camera/score/bottom/5").activeSelf);
            Assert.Empty(Engine.Errors);
        }

        [Fact]
        public void BoardWindowHoldsFirstMiddleAndLastTwoRanksOfAFullBoard()
        {
            LogInOnTitle();
            string[] friends = { "Mara Oko", "Tom Berg", "Ines Dua", "Kenji On" };
            // The player (and four friends) make a full board of five; each score passes the last.
            foreach (int[] scoreRank in new[] { new[] { 10, 5 }, new[] { 100, 4 }, new[] { 200, 3 }, new[] { 600, 1 } })
            {
                // The timer is reset each round so every CallScore fetches the board again.
                fbm.fbm.instance.timer = -1000f;
                fbm.fbm.instance.CallScore(5, scoreRank[0], 64);
                Engine.RunSeconds(0.5f);
                List<string> board = friends.ToList();
                // The expected board is the friends in fixed order with the player inserted at
                // rank - 1. For example, {200, 3} inserts at index 2, placing the player between
                // the second and third friends.
                board.Insert(scoreRank[1] - 1, "Robin Ha");
                Assert.Equal(board, Enumerable.Range(1, 5).Select(i => Text("Camera/score/bottom/" + i + "/name")));
                Assert.Equal(scoreRank[0].ToString(), Text("Camera/score/bottom/" + scoreRank[1] + "/score"));
            }
            Assert.Empty(Engine.Errors);
        }

        [Fact]
        public void FriendsShowOnTheirRoomsAndFanOutWhenTapped()
        {
            LogInOnTitle();
            Global.getInst.getGameManager().setHouse(1);
            Engine.LoadScene("HouseSelectMenu");
            Run("wait 1", "click pack/easy", "wait 1", "click episode/house_1", "wait 1");
            // Friends' avatars sit on the rooms they have reached; room 3 has no friend, so its
            // group is inactive.
            Assert.Equal("100002", Pic("level/20/friends/pic"));
            Assert.Equal("100003", Pic("level/14/friends/pic"));
            Assert.Equal("100004", Pic("level/2/friends/pic"));
            Assert.False(At("level/3/friends").activeSelf);

            // A tap fans out the extra friends on that room as f_1 and so on; a second tap
            // destroys them, so the lookup returns null.
            Run("click level/2/friends/pic", "wait 1");
            Assert.Equal("100005", Pic("level/2/f_1/pic"));
            Run("click level/2/friends/pic", "wait 1");
            Assert.Null(At("level/2/f_1"));
            Assert.Empty(Engine.Errors);
        }

        [Fact]
        public void ClearedRoomIsKeptAndSubmittedSoAFriendSeesIt()
        {
            LogInOnTitle();
            Clear(1, 1);
            // The local copy of the posted positions keeps an int. The connector's reply decodes
            // to a double, hence 2 here and 2.0 below.
            Hashtable kept = (Hashtable)Pritaza.Utils.decode(PlayerPrefs.GetString(Const.POST_DATA), true);
            Assert.Equal(2, kept["1"]);
            Hashtable seen = null;
            // The player's id is asked back through the connector; 0.2 seconds lets the reply
            // arrive and fill seen.
            ConnectorController.GetInstance().Request("100001", h => seen = h, null);
            Engine.RunSeconds(0.2f);
            Assert.Equal(2.0, seen["1"]);
        }

        [Fact]
        public void SharingAClearedRoomPostsItAndRewardsOncePerCooldown()
        {
            LogInOnTitle();
            Clear(1, 1);
            int gold = Gold();
            Run("click Camera/endgame/share_room", "wait 1");
            // The post description names the pack and room, for example "Easy 01-001" for house 1,
            // room 1.
            Assert.Contains("Easy 01-001", FB.Posts.Single(p => p.Key == "me/feed").Value["description"]);
            Assert.Equal(gold + Const.HINT * Const.SHARE_GOT_HINT, Gold());

            // A second share within the cooldown still posts, but pays no more gold.
            Run("click Camera/endgame/share_room", "wait 1");
            Assert.Equal(2, FB.Posts.Count(p => p.Key == "me/feed"));
            Assert.Equal(gold + Const.HINT * Const.SHARE_GOT_HINT, Gold());

            // After the final room the game stays on it; the share still names it.
            Clear(8, 6);
            // After the last room the share popup is shown; it is closed, and three seconds pass
            // before sharing from the end screen.
            Run("click Camera/popup/share/close", "wait 3", "click Camera/endgame/share_room", "wait 1");
            Assert.Contains("Expert 01-006", FB.Posts.Last(p => p.Key == "me/feed").Value["description"]);
        }

        [Fact]
        public void ShareRewardAndHighlightComeBackOnceTheCooldownIsOver()
        {
            Engine.LoadScene("StartGame");
            Engine.Frame();
            Assert.Null(Utils.getHash("next_share"));
            // The stored time is one second in the past, in the format the game reads, so the
            // cooldown is already over at login.
            Utils.setHash("next_share", DateTime.Now.AddSeconds(-1).ToString("yyyy-MM-dd HH:mm:ss"));
            Run("click Camera/main_menu/fb_button/login", "wait 1");
            Assert.True(At("Camera/main_menu/fb_button/share/light").activeSelf);
            // The share button shows the reward as "+" followed by Const.SHARE_GOT_HINT.
            Assert.Equal("+" + Const.SHARE_GOT_HINT, Text("Camera/main_menu/fb_button/share/text_point"));
            int gold = Gold();
            Run("click Camera/main_menu/fb_button/share", "wait 1");
            Assert.Equal(gold + Const.HINT * Const.SHARE_GOT_HINT, Gold());
            Assert.False(At("Camera/main_menu/fb_button/share/light").activeSelf);
        }

        [Fact]
        public void HouseStoryAfterADeclinedLogInOffersTheShareAgain()
        {
            Clear(2, 99);
            Assert.True(At("Camera/popup/share").activeSelf);
            // The FB double refuses the next login. Sharing needs a login first, so the popup must
            // stay and nothing is posted.
            FB.DeclineLogIn = true;
            int gold = Gold();
            Run("click Camera/popup/share/share_house", "wait 1");
            Assert.True(At("Camera/popup/share").activeSelf);
            Assert.False(At("Camera/wait").activeSelf);
            Assert.Empty(FB.Posts);

            FB.DeclineLogIn = false;
            Run("click Camera/popup/share/share_house", "wait 1");
            // The story post's episode link starts with Const.WEB_URL + "/story/".
            Assert.StartsWith(Const.WEB_URL + "/story/", FB.Posts.Single(p => p.Key == "me/line-maze:complete").Value["episode"]);
            Assert.False(At("Camera/popup/share").activeSelf);
            Assert.Equal(gold + Const.HINT * Const.SHARE_GOT_HINT, Gold());
        }

        [Fact]
        public void SharingFromTheHintNoticeClosesItAndRewardsTheStory()
        {
            LogInOnTitle();
            GameManager gm = Global.getInst.getGameManager();
            gm.setHouse(1);
            gm.setRoom(2);
            Engine.LoadScene("MainGame");
            Engine.RunSeconds(2);
            // Gold is zeroed first, so after the story share it equals exactly one share reward.
            Utils.setGameData(-1, 0);
            Run("click Camera/main_ui/head/maid", "click Camera/maid_notice/share_game", "wait 1");
            Assert.StartsWith(Const.WEB_URL + "/story/", FB.Posts.Single(p => p.Key == "me/line-maze:complete").Value["episode"]);
            Assert.False(gm.maid_notice.activeSelf);
            Assert.Equal(Const.HINT * Const.SHARE_GOT_HINT, Gold());
        }

        [Fact]
        public void StartUpSignsInSoAClearReportsAchievementsAndBestStars()
        {
            // The game starts again: Main signs in once per run.
            GameManager.gameActive = false;
            Engine.LoadScene("StartGame");
            Engine.Frame();
            Assert.True(Pritaza.GameSocial.IsAuthenticated());
            // Reports from start-up are cleared, so only the ones caused by the clear are
            // compared.
            Social.Reports.Clear();
            Clear(1, 1);
            // Each achievement line is cut at its last space, dropping its final field; the score
            // line is compared whole, and the order must match.
            Assert.Equal(new[] { "achievement ACHIEVEMENT_MAZE_RUNNER_ID", "achievement ACHIEVEMENT_STARRY_NIGHT_ID", "achievement ACHIEVEMENT_TRY_EVERYTHING_ID", "score LEADERBOARD_BEST_STAR_ID 1" },
                Social.Reports.Select(r => r.StartsWith("achievement") ? r.Substring(0, r.LastIndexOf(' ')) : r));
        }
    }
}
