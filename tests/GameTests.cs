/*
 * Drives the game through the player's command line (clicks, drags, pinches, keys) and checks the
 * board that GameManager keeps, its popups, the saved prefs and the traced sounds, ads, analytics
 * and scenes. Each test reaches a room either through Enter, which sets house and room on the
 * shared manager before loading MainGame, or through PlayFromTheTitle, which starts from wiped
 * prefs. Boards are read back through Mark and Hint, which take cell coordinates in which the
 * outside ring is -1. DragSolution feeds in the Harness path for whatever room is loaded, so a
 * test can clear a room without knowing its layout.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

namespace GameTests
{
    /// <summary>The game: the board, drawing and erasing, clearing, hints, reset and restart, next
    /// room, zoom, lessons, videos, popups, wiping data and the back key.</summary>
    public class GameTests : Harness
    {
        /// <summary>
        /// Read through Global on each use rather than cached, so each test sees the manager as it
        /// stands after its own scene loads.
        /// </summary>
        private static GameManager Gm { get { return Global.getInst.getGameManager(); } }

        /// <summary>
        /// Hands one command line to the player's interpreter; a path holding spaces must be
        /// quoted, as Cell does.
        /// </summary>
        private static void Run(string line) { GamePlayer.Commands.Run(line); }

        private static GameObject Find(string path) { return GamePlayer.Commands.Find(path); }

        /// <summary>
        /// The object name "draw I - J" holds spaces, so the whole path is wrapped in quotes to
        /// stay one argument.
        /// </summary>
        private static string Cell(int i, int j) { return "\"stage/floor_data/layer_draw/draw " + i + " - " + j + "\""; }

        /// <summary>A drag over cells given as (i, j) pairs.</summary>
        private static void Drag(params int[] ij)
        {
            // Numbers are read two at a time, so Drag(-1, 0, 0, 0) gives "drag" followed by the
            // quoted cells -1 - 0 and 0 - 0; an odd trailing number is dropped by the Length / 2
            // count.
            Run("drag " + string.Join(" ", Enumerable.Range(0, ij.Length / 2).Select(k => Cell(ij[2 * k], ij[2 * k + 1]))));
        }

        /// <summary>
        /// The stage arrays carry a ring of outside cells, so cell (i, j) sits at [i + 1, j + 1]
        /// and the outside row i = -1 is index 0. The value holds a cell's links in the bits that
        /// Solution reads from a room's high nibble: 1 toward i - 1, 2 toward j - 1, 4 toward j +
        /// 1, 8 toward i + 1.
        /// </summary>
        private static int Mark(int i, int j) { return Gm.stage.mark[i + 1, j + 1].GetComponent<MarkData>().data; }

        /// <summary>
        /// Same ring offset as Mark; the maid call fills HintData's r and w.
        /// </summary>
        private static HintData Hint(int i, int j) { return Gm.stage.hint[i + 1, j + 1].GetComponent<HintData>(); }

        private static int Gold { get { return Utils.getGameData().gold; } }

        /// <summary>Loads the game at a house and room, as the map does.</summary>
        private static void Enter(int house, int room, float wait = 2f)
        {
            // StartGame is loaded first so that house and room are set on a manager already in
            // place, as the map would leave them, before MainGame is loaded.
            Engine.LoadScene("StartGame");
            Engine.Frame();
            Gm.setHouse(house);
            Gm.setRoom(room);
            Global.getInst.getSceneManager().loadScene("MainGame");
            Engine.RunSeconds(wait);
        }

        /// <summary>A fresh install's title, play, the log-in prompt closed: house 1 room 1 behind
        /// its rule prompt.</summary>
        private static void PlayFromTheTitle()
        {
            // The Facebook stub and all prefs are wiped so the title behaves as on a first launch,
            // which is what brings up first_play and the first-play hint gold.
            Facebook.Unity.FB.ResetForTest();
            PlayerPrefs.DeleteAll();
            Engine.LoadScene("StartGame");
            Engine.Frame();
            Gm.setHouse(1);
            Gm.setRoom(1);
            Run("click Camera/main_menu/play");
            Engine.RunSeconds(1);
            Run("click Camera/first_play/close");
            // The rule prompt is left open; tests that play on click its ok themselves.
            Engine.RunSeconds(3);
        }

        private static void DragSolution()
        {
            // The path is built from Gm.data, the room now loaded; the wait lets the clear play
            // out before anything is asserted.
            Run(SolutionDrag(Gm.data));
            Engine.RunSeconds(3);
        }

        [Fact]
        public void EnteringARoomBuildsItsBoardScaledToTheScreen()
        {
            Enter(3, 49);
            int w = Gm.data.width, h = Gm.data.height;
            Transform data = Find("stage/floor_data").transform;
            // Floor and draw layers hold one child per cell, outside ring included, so a 5 by 9
            // room would give 7 * 11 = 77.
            Assert.Equal((w + 2) * (h + 2), data.Find("layer_floor").childCount);
            Assert.Equal((w + 2) * (h + 2), data.Find("layer_draw").childCount);
            Assert.True(data.Find("layer_wall").childCount > 0);
            // This room starts at the fitted MinScaleRoom scale, which is below 1.
            Assert.Equal(Utils.MinScaleRoom(w, h), Find("stage").transform.localScale.x);
            Assert.True(Find("stage").transform.localScale.x < 1f);
            // -0.6 is the draw layer's resting height; the lessons test sees it at 29.4 while the
            // rule prompt is up.
            Assert.Equal(-0.6f, data.Find("layer_draw").position.y, 2);
            Assert.Equal(InGameTutorial.InGameTutorialType.NONE, Find("stage").GetComponent<InGameTutorial>().type);
            Assert.Empty(Engine.Errors);
        }

        [Fact]
        public void DraggingLaysLinksWhereWallsAllowAndErasesOnTheWayBack()
        {
            Enter(1, 2);
            Drag(0, 0, 0, 1);
            // The step between (0, 0) and (0, 1) is refused: both cells stay at 0.
            Assert.Equal(0, Mark(0, 0) | Mark(0, 1));

            Drag(-1, 0, 0, 0, 1, 0);
            // (-1, 0) gets 8 toward row 0, (0, 0) gets 1 | 8 = 9 for both neighbours and (1, 0)
            // gets 1; each of the two links sounds one note/add.
            Assert.Equal(new[] { 8, 9, 1 }, new[] { Mark(-1, 0), Mark(0, 0), Mark(1, 0) });
            Assert.Equal(2, Traced("sound").Count(s => s.Contains("note/add")));

            Drag(1, 0, 0, 0);
            // Dragging back from (1, 0) onto (0, 0) removes that link from both ends: 9 loses 8 to
            // become 1, (1, 0) drops to 0, and the outside link stays.
            Assert.Equal(new[] { 8, 1, 0 }, new[] { Mark(-1, 0), Mark(0, 0), Mark(1, 0) });
            Assert.Contains(Traced("sound"), s => s.Contains("note/remove"));
            Assert.Empty(Engine.Errors);
        }

        [Fact]
        public void SetLinkNeedsOneOpenSideNoThirdLinkAndErasingKeepsLockedSides()
        {
            Enter(1, 7);
            // Returns the draw object itself, since SetLink takes GameObjects rather than command
            // paths.
            GameObject D(int i, int j) { return Find("stage/floor_data/layer_draw/draw " + i + " - " + j); }
            // draw_mode makes the SetLink calls that follow add links when true and erase them
            // when false.
            Gm.draw_mode = true;
            Gm.SetLink(new List<GameObject> { D(-1, 0), D(0, 0), D(0, 1) });
            // (0, 0) ends with 1 | 4 = 5, toward (-1, 0) and (0, 1), and (0, 1) holds 2 back
            // toward it.
            Assert.Equal(new[] { 8, 5, 2 }, new[] { Mark(-1, 0), Mark(0, 0), Mark(0, 1) });
            // (0, 0) already has two links, so a third to (1, 0) is refused; (0, 0) keeps 5 and
            // (1, 0) stays 0.
            Gm.SetLink(new List<GameObject> { D(0, 0), D(1, 0) });
            // The link from (1, 0) to (1, 1) is expected to be refused as well, leaving both cells
            // at 0.
            Gm.SetLink(new List<GameObject> { D(1, 0), D(1, 1) });
            Assert.Equal(new[] { 5, 0, 0 }, new[] { Mark(0, 0), Mark(1, 0), Mark(1, 1) });

            // m_lock uses the same offset, so [1, 2] is cell (0, 1); locking its 2 bit keeps that
            // side when the link is erased.
            Gm.stage.m_lock[1, 2].GetComponent<MarkData>().data = 2;
            Gm.draw_mode = false;
            Gm.SetLink(new List<GameObject> { D(0, 0), D(0, 1) });
            // Erasing clears 4 from (0, 0), leaving 1, while (0, 1) keeps its locked 2.
            Assert.Equal(new[] { 1, 2 }, new[] { Mark(0, 0), Mark(0, 1) });
        }

        [Fact]
        public void CheckEndGameNeedsEveryInnerCellToMatchTheSolutionExactly()
        {
            Enter(1, 2);
            Def.RoomData room = Gm.data;
            for (int i = 0; i < room.height; i++)
                for (int j = 0; j < room.width; j++) Gm.stage.mark[i + 1, j + 1].GetComponent<MarkData>().data = room.data[i, j] >> 4;
            // [2, 2] is cell (1, 1); adding 8 gives it a link the solution lacks, and drawMark
            // re-checks the board, so the room must not count as clear.
            Gm.stage.mark[2, 2].GetComponent<MarkData>().data |= 8;
            Gm.drawMark();
            Assert.False(Gm.stage.stage_clear);

            // Putting back cell (1, 1)'s own value makes the board match exactly, and the same
            // check now clears it.
            Gm.stage.mark[2, 2].GetComponent<MarkData>().data = room.data[1, 1] >> 4;
            Gm.drawMark();
            Assert.True(Gm.stage.stage_clear);
            Assert.Contains(Traced("sound"), s => s.Contains("_sound/clear"));
        }

        [Fact]
        public void EveryCellOfAWideRoomTakesTheDragClearOfTheButtons()
        {
            // Each pair is a house and a room; the assert message names the pair that failed.
            foreach (int[] at in new[] { new[] { 1, 27 }, new[] { 1, 28 }, new[] { 3, 300 } })
            {
                Enter(at[0], at[1]);
                DragSolution();
                Assert.True(Gm.stage.stage_clear, at[0] + "/" + at[1]);
            }
        }

        [Fact]
        public void HouseEightsRoomsTakeOnlyTheirSolutionsPath()
        {
            // Room 5's other path turned from (0, 2) to (0, 1) and room 6's from (2, 5) to (3, 5): walls now.
            Enter(8, 5);
            Drag(-1, 4, 0, 4, 0, 5, 1, 5, 1, 4, 1, 3, 0, 3, 0, 2, 0, 1);
            // (0, 2) keeps only 4, toward (0, 3) where the drag came from, and (0, 1) stays 0, so
            // the drag stopped at that step.
            Assert.Equal(new[] { 4, 0 }, new[] { Mark(0, 2), Mark(0, 1) });
            // Reset empties the board so the solution drag starts clean.
            Run("click Camera/main_ui/reset");
            DragSolution();
            Assert.True(Gm.stage.stage_clear);

            Enter(8, 6);
            Drag(-1, 5, 0, 5, 0, 4, 1, 4, 1, 5, 2, 5, 3, 5);
            // (2, 5) keeps only 1, toward (1, 5), and (3, 5) stays 0.
            Assert.Equal(new[] { 1, 0 }, new[] { Mark(2, 5), Mark(3, 5) });
            Run("click Camera/main_ui/reset");
            DragSolution();
            Assert.True(Gm.stage.stage_clear);
        }

        [Fact]
        public void SolvingARoomSavesItAndShowsTheEndPanel()
        {
            PlayFromTheTitle();
            Run("click \"rule(Clone)/ok\"");
            Engine.RunSeconds(2);
            DragSolution();

            Assert.True(Find("Camera/endgame").activeSelf);
            Assert.True(Find("Camera/score").activeSelf);
            Assert.Null(GameObject.Find("stage/floor_data/maid"));
            // After the clear, room 1 is stored as 3 and room 2 as 1, the values the map shows as
            // cleared and open.
            Assert.Equal(new[] { 3, 1 }, new[] { PlayerPrefs.GetInt("Tutorial_1"), PlayerPrefs.GetInt("Tutorial_2") });
            Assert.Equal(1, Utils.getGameData().star);
            // The first-play hint grant counted in gold, plus one.
            Assert.Equal(Const.FIRST_PLAY_GOT_HINT * Const.HINT + 1, Gold);
            // The current room has already moved on to 2 before any button is pressed.
            Assert.Equal(2, Gm.getRoom());
            Assert.Contains(Traced("ga"), s => s.Contains("room_cleared/h01_r0001"));
            // POST_DATA decodes through the library to a hashtable whose "1" entry is 2 after this
            // clear.
            Assert.Equal(2, System.Convert.ToInt32(((System.Collections.Hashtable)Pritaza.Utils.decode(PlayerPrefs.GetString(Const.POST_DATA), true))["1"]));
            Assert.Empty(Engine.Errors);
        }

        [Fact]
        public void NextRoomLoadsAfterTheAdAndMarksThatRoomSeen()
        {
            PlayFromTheTitle();
            Run("click \"rule(Clone)/ok\"");
            Engine.RunSeconds(2);
            DragSolution();
            Run("click Camera/endgame/next");
            Engine.RunSeconds(2);

            // Next shows an interstitial and then loads room 2 with that room's own data from the
            // house table.
            Assert.Contains(Traced("ads"), s => s.Contains("interstitial shown"));
            Assert.Equal(2, Gm.getRoom());
            Assert.Equal(Gm.house_data[0].getRoom(2).data, Gm.data.data);
            // Loading room 2 raises its pref from 1 to 2 and leaves room 3 at 0.
            Assert.Equal(2, PlayerPrefs.GetInt("Tutorial_2"));
            Assert.Equal(0, PlayerPrefs.GetInt("Tutorial_3"));
            Assert.False(Find("Camera/endgame").activeSelf);
        }

        [Fact]
        public void MaidCallCostsGoldPicksAWrongLinkFirstThenADoorLinkUntilDrawnElseSaysNoWay()
        {
            Enter(1, 7);
            // The second argument sets the gold; Gold reads it back.
            Utils.setGameData(-1, 100);
            Drag(0, 0, 0, 1);
            Run("click Camera/main_ui/head/maid");
            // The drawn link is not in the solution, so the call marks it wrong in w on both ends,
            // in Mark's bit order: (0, 0) gets 4 and (0, 1) gets 2.
            Assert.Equal(new[] { 4, 2 }, new[] { Hint(0, 0).w, Hint(0, 1).w });
            // One call costs Const.HINT, here 100 - 95 = 5, and the counter shows the calls left,
            // 95 / 5 = 19.
            Assert.Equal(95, Gold);
            Assert.Equal("19", Find("Camera/main_ui/head/maid/hint/text").GetComponent<TextMesh>().text);
            // Dragging over the drawn link again erases it, which also clears both w marks.
            Drag(0, 0, 0, 1);
            Assert.Equal(0, Hint(0, 0).w | Hint(0, 1).w);

            Run("click Camera/main_ui/head/maid");
            // With nothing wrong on the board the hint is one of the two door links, (-1, 0) to
            // (0, 0) or (-1, 2) to (0, 2), and exactly one of them is shown.
            bool left = Hint(-1, 0).r == 8 && Hint(0, 0).r == 1, right = Hint(-1, 2).r == 8 && Hint(0, 2).r == 1;
            Assert.True(left ^ right);
            if (left) Drag(-1, 0, 0, 0); else Drag(-1, 2, 0, 2);
            // Drawing the hinted link clears r on all four cells.
            Assert.Equal(0, Hint(-1, 0).r | Hint(0, 0).r | Hint(-1, 2).r | Hint(0, 2).r);

            for (int i = 0; i < 3; i++)
                for (int j = 0; j < 3; j++) Hint(i, j).r = Gm.data.data[i, j] >> 4;
            Run("click Camera/main_ui/head/maid");
            Assert.True(Gm.no_way.activeSelf);
            Assert.Equal(90, Gold);

            // One gold short of a call's price opens maid_notice instead.
            Utils.setGameData(-1, Const.HINT - 1);
            Run("click Camera/main_ui/head/maid");
            Assert.True(Gm.maid_notice.activeSelf);

            // Free in house 1 room 18.
            Enter(1, 18);
            // With 0 gold in this room the call still shows a hint, charges nothing and opens no
            // notice.
            Utils.setGameData(-1, 0);
            Run("click Camera/main_ui/head/maid");
            Assert.Equal(0, Gold);
            Assert.False(Gm.maid_notice.activeSelf);
            Assert.Contains(Gm.stage.hint.Cast<GameObject>(), g => g.GetComponent<HintData>().r != 0);
        }

        [Fact]
        public void ResetClearsTheBoardAndRestartPlaysTheSameRoomAgain()
        {
            Enter(1, 2);
            Drag(-1, 0, 0, 0, 1, 0);
            Run("click Camera/main_ui/reset");
            // Reset zeroes every mark, outside ring included.
            Assert.All(Gm.stage.mark.Cast<GameObject>(), m => Assert.Equal(0, m.GetComponent<MarkData>().data));
            Run("click Camera/main_ui/reset");
            // A reset on an empty board shows no_reset instead.
            Assert.True(Gm.no_reset.activeSelf);

            // After a clear, "again" replays the cleared room after the ad, and clearing it again only advances.
            DragSolution();
            int gold = Gold;
            // again shows an ad and loads MainGame a second time with the room set back to 2;
            // clearing it again moves on to 3 but adds no gold.
            Run("click Camera/endgame/again");
            Engine.RunSeconds(2);
            Assert.Contains(Traced("ads"), s => s.Contains("interstitial shown"));
            Assert.Equal(2, Traced("scene").Count(s => s == "[scene] MainGame"));
            Assert.Equal(2, Gm.getRoom());
            DragSolution();
            Assert.Equal(3, Gm.getRoom());
            Assert.Equal(gold, Gold);
        }

        [Fact]
        public void PinchZoomsOrdinaryRoomsAndTheZoomLessonOnceItsPromptIsClosed()
        {
            Enter(3, 217);
            // This room opens on the zoom lesson prompt; once it is closed the tutorial stage is
            // TUTO and pinching works.
            Run("click \"zoom(Clone)/ok\"");
            Engine.RunSeconds(1);
            Assert.Equal(Tutorial.TutorialStage.TUTO, Camera.main.GetComponent<Tutorial>().stage);
            Run("pinch 200");
            Assert.Equal(1f, Find("stage").transform.localScale.x);
            Run("click Camera/main_ui/zoom");
            // The zoom button goes back to the fitted scale of a 5 by 9 board.
            Assert.Equal(Utils.MinScaleRoom(5, 9), Find("stage").transform.localScale.x);

            Enter(3, 300);
            Transform stage = Find("stage").transform;
            float min = Utils.MinScaleRoom(Gm.data.width, Gm.data.height);
            Assert.True(min < 1f);
            // An ordinary room runs no tutorial stage.
            Assert.Equal(Tutorial.TutorialStage.NONE, Camera.main.GetComponent<Tutorial>().stage);
            Run("pinch 200");
            Assert.Equal(1f, stage.localScale.x);
            Run("click Camera/main_ui/zoom");
            Assert.Equal(min, stage.localScale.x);
            Run("click Camera/main_ui/zoom");
            // At the fitted scale the zoom button has nothing to undo and shows no_zoom.
            Assert.True(Gm.no_zoom.activeSelf);
            Run("pinch 200");
            Run("pinch -200");
            // Pinching out past the fitted scale stops at min.
            Assert.Equal(min, stage.localScale.x);
            Run("pinch 200");
            // A double tap also goes back to min.
            Run("doubletap");
            Assert.Equal(min, stage.localScale.x);
        }

        [Fact]
        public void LessonsHoldTheBoardForTheRulesAndStepOnAsLinksAreDrawn()
        {
            PlayFromTheTitle();
            Transform draw = Find("stage/floor_data/layer_draw").transform;
            // While the rule prompt is up the draw layer sits at 29.4; it returns to -0.6 once ok
            // destroys the prompt.
            Assert.Equal(29.4f, draw.position.y, 2);
            Run("click \"rule(Clone)/ok\"");
            Engine.RunSeconds(1);
            Assert.Null(GameObject.Find("rule(Clone)"));
            Assert.Equal(-0.6f, draw.position.y, 2);

            Enter(1, 7);
            // Room 1/7 runs the PLAY stage with the DELETE lesson.
            Assert.Equal(Tutorial.TutorialStage.PLAY, Camera.main.GetComponent<Tutorial>().stage);
            Assert.Equal(InGameTutorial.InGameTutorialType.DELETE, Find("stage").GetComponent<InGameTutorial>().type);
            // The first drag draws the whole path from (-1, 0) round to (-1, 2); the second erases
            // the (0, 2) to (1, 2) link. The lesson's animation then goes to delete2 and then
            // delete3, and no other anim is traced.
            Drag(-1, 0, 0, 0, 1, 0, 2, 0, 2, 1, 2, 2, 1, 2, 0, 2, -1, 2);
            Drag(0, 2, 1, 2);
            Assert.Equal(new[] { "[anim] delete(Clone)/delete plays delete2", "[anim] delete(Clone)/delete plays delete3" }, Traced("anim"));
        }

        [Fact]
        public void VideosGiveHintGoldUntilTheDaysVideosRunOut()
        {
            Enter(1, 2);
            Utils.setGameData(-1, 0);
            Run("click Camera/main_ui/head/maid");
            // With 0 gold the maid opens maid_notice; each video click grants VIDEO_GOT_HINT
            // calls, paid as gold.
            for (int i = 0; i < 5; i++) Run("click Camera/maid_notice/video");

            Assert.Equal(5 * Const.VIDEO_GOT_HINT * Const.HINT, Gold);
            Assert.Equal("5", Find("Camera/main_ui/head/maid/hint/text").GetComponent<TextMesh>().text);
            // After five videos the day's count is 0 and the video button hides.
            Assert.Equal(0, VideoAdsController.GetInstance().GetVideoDisplayCount());
            Assert.False(Gm.maid_notice.transform.Find("video").gameObject.activeSelf);
        }

        [Fact]
        public void TheLastRoomOfAHouseOpensTheNextAndItsSharesNameItThenShowsTheEndPanelAfterTheAd()
        {
            Enter(1, 30);
            DragSolution();
            // Clearing house 1's room 30 moves the player to house 2 room 1, stores 1 for that
            // room under house 2's name, and shows share before the end panel.
            Assert.True(Gm.share.activeSelf);
            Assert.False(Find("Camera/endgame").activeSelf);
            Assert.Equal(new[] { 2, 1 }, new[] { Gm.getHouse(), Gm.getRoom() });
            Assert.Equal(1, PlayerPrefs.GetInt(Gm.house_data[1].getName() + "_1"));

            // The house share names the house just cleared.
            Run("click Camera/popup/share/share_house");
            Engine.RunSeconds(1);
            // The house share posts the cleared house's episode page and logs post_house/easy-1;
            // after it closes, the ad plays and the end panel shows.
            Assert.EndsWith("/easy-1.html", Facebook.Unity.FB.Posts.Last(p => p.Key == "me/line-maze:complete").Value["episode"]);
            Assert.Contains("[ga] event post_house/easy-1", Traced("ga"));
            Assert.False(Gm.share.activeSelf);
            Assert.Contains(Traced("ads"), s => s.Contains("interstitial shown"));
            Assert.True(Find("Camera/endgame").activeSelf);
            // So does the room share.
            Run("click Camera/endgame/share_room");
            Engine.RunSeconds(1);
            // The room share names the room just cleared.
            Assert.Contains("Easy 01-030", Facebook.Unity.FB.Posts.Last(p => p.Key == "me/feed").Value["description"]);
            // Posts are wiped so the next part starts clean.
            Facebook.Unity.FB.ResetForTest();

            // The final house's last room has no next room: next opens the house menu.
            Enter(8, Gm.house_data[7].getRoomCount());
            DragSolution();
            Run("click Camera/popup/share/close");
            Engine.RunSeconds(1);
            Run("click Camera/endgame/next");
            Engine.RunSeconds(2);
            Assert.Equal("HouseSelectMenu", Engine.ActiveScene);
        }

        [Fact]
        public void WipingDataFromTheSettingsDeletesEveryPref()
        {
            Engine.LoadScene("StartGame");
            Engine.Frame();
            // Booting the title leaves some prefs saved, so the wipe has something to remove.
            Assert.NotEmpty(PlayerPrefs.All);
            Run("click Camera/main_menu/setting_button");
            Engine.RunSeconds(1);
            Run("click Camera/setting/reset");
            Assert.Empty(PlayerPrefs.All);
        }

        [Fact]
        public void BackKeyLeavesTheRoomTheWayItCameIn()
        {
            Enter(1, 2);
            // back_to_map decides where Escape goes: "RoomSelect" leads to the house map scene and
            // "StartGame" to the title.
            Gm.back_to_map = "RoomSelect";
            Run("key Escape");
            Engine.RunSeconds(1);
            Assert.Equal("HouseSelectMenu", Engine.ActiveScene);

            Enter(1, 2);
            Gm.back_to_map = "StartGame";
            Run("key Escape");
            Engine.RunSeconds(1);
            Assert.Equal("StartGame", Engine.ActiveScene);
        }
    }
}
