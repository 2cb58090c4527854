/*
 * Drives the HouseSelectMenu map through the player's commands: a pack click zooms to the episode
 * view, an episode click to the room grid, and back or Escape steps out again. Room states come
 * from prefs named Tutorial_N that these tests set before loading: 3 shows a room cleared, 1 shows
 * it open, no entry leaves it locked, and entering raises 1 to 2. House and room are set on the
 * shared manager before the scene loads, so the map puts the user marker there; 0.5-second waits
 * let each zoom finish before scales and positions are read.
 */
using UnityEngine;
using Xunit;

namespace GameTests
{
    /// <summary>The house map: pack -> episode -> level, the room grid, entering and unlocking rooms.</summary>
    public class MapTests : Harness
    {
        private static GameManager Gm { get { return Global.getInst.getGameManager(); } }

        private static void Run(string line) { GamePlayer.Commands.Run(line); }

        private static GameObject At(string path) { return Engine.FindPath(path); }

        /// <summary>The map of house 1 with the player at room, opened down to its rooms.</summary>
        private static void Rooms(int room)
        {
            // Setting house and room before the map loads is what puts the user marker on that
            // room.
            Gm.setHouse(1);
            Gm.setRoom(room);
            Engine.LoadScene("HouseSelectMenu");
            Engine.Frame();
            // Each click zooms one level in; the waits let each zoom finish.
            Run("click pack/easy");
            Run("wait 0.5");
            Run("click episode/house_1");
            Run("wait 0.5");
        }

        [Fact]
        public void RankButtonLeadsToThePackWhoseRankOpensTheEpisode()
        {
            Gm.setHouse(1);
            // The rank is set before any scene loads, so the map's art is the medium art.
            Gm.rank = Def.LevelRank.MEDIUM;
            Engine.LoadScene("StartGame");
            Engine.Frame();
            Run("click Camera/main_menu/left/intermediate");
            // The rank button hides the main menu.
            Assert.False(At("Camera/main_menu").activeSelf);
            Run("click Camera/intermediate/map");
            Run("wait 0.5");
            Assert.Equal("HouseSelectMenu", Engine.ActiveScene);
            // The user marker shows on the easy pack and not on the hard one.
            Assert.True(At("pack/easy/user").activeSelf);
            Assert.False(At("pack/hard/user").activeSelf);

            Run("click pack/hard");
            Run("wait 0.5");
            // Clicking a pack sets its rank and zooms in: episode goes to scale 1, pack to 0, and
            // the header switches to the episode text.
            Assert.Equal(Def.LevelRank.HARD, Gm.rank);
            Assert.Equal("episode", At("Camera/main_ui/head").GetComponent<SetHeader>().state_);
            Assert.Equal(_.T(TextDB.TextType.MENU_HEAD_EPISODE), At("Camera/main_ui/head/text").GetComponent<TextMesh>().text);
            Assert.Equal(1f, At("episode").transform.localScale.x, 3);
            Assert.Equal(0f, At("pack").transform.localScale.x, 3);
            // The art is the rank's when the scene started.
            Assert.Equal("_ui/_share/level_select/medium_cut1", At("episode/art/up").GetComponent<SpriteRenderer>().sprite.name);
            Assert.Empty(Engine.Errors);
        }

        [Fact]
        public void BackGoesFromEpisodeToPackAndTheBackKeyFromPackToTheTitle()
        {
            Engine.LoadScene("HouseSelectMenu");
            Engine.Frame();
            Run("click pack/easy");
            Run("click Camera/main_ui/back");
            Run("wait 0.5");
            // Back from the episode view reverses the zoom and the header state.
            Assert.Equal("pack", At("Camera/main_ui/head").GetComponent<SetHeader>().state_);
            Assert.Equal(1f, At("pack").transform.localScale.x, 3);
            Assert.Equal(0f, At("episode").transform.localScale.x, 3);

            // Escape from the pack view leaves for the title.
            Run("key Escape");
            Run("wait 1");
            Assert.Equal("StartGame", Engine.ActiveScene);
            Assert.Empty(Engine.Errors);
        }

        [Fact]
        public void RoomMapShowsEveryRoomOfTheHouseAndScrollsWithinItsBounds()
        {
            PlayerPrefs.SetInt("Tutorial_1", 3);
            PlayerPrefs.SetInt("Tutorial_12", 1);
            Rooms(12);
            // The room grid holds one child per room of house 1.
            Assert.Equal(Gm.house_data[0].getRoomCount(), At("level").transform.childCount);
            Assert.Equal(-1.7f, At("level/4").transform.position.x, 3);
            Assert.Equal(-0.3f, At("level/4").transform.position.y, 3);
            // Room 1, stored as 3, shows cleared with crown and passed star; room 12, stored as 1
            // and holding the user, shows its two digits; room 2, with no pref, is locked with no
            // number or user.
            Assert.True(At("level/1/img/clear").activeSelf && At("level/1/crown").activeSelf && At("level/1/star/pass").activeSelf);
            Assert.Equal("_theme/house/star_pass_0", At("level/1/star_count").GetComponent<SpriteRenderer>().sprite.name);
            Assert.True(At("level/12/img/normal").activeSelf && At("level/12/user").activeSelf);
            Assert.NotNull(At("level/12/number/1"));
            Assert.NotNull(At("level/12/number/2"));
            Assert.True(At("level/2/img/lock").activeSelf);
            Assert.False(At("level/2/number").activeSelf || At("level/2/user").activeSelf);

            // The seven rows past the ninth room take BottomLeft, the camera's lowest point, to -11.9.
            Run("drag level/10/img/lock level/1/img/normal");
            // The pan moves only the camera's y.
            Assert.Equal(-10.2f, Camera.main.transform.position.y, 3);
            Run("drag level/19/img/lock level/13/img/lock");
            // This drag ends at -11.9, the lowest point the camera reaches.
            Assert.Equal(-11.9f, Camera.main.transform.position.y, 3);
            // A pan that ends over the room it began on is no tap.
            Run("drag level/25/img/lock level/25/star");
            // Panning from room 25 to its own star still moves the camera, to -10.8, but opens no
            // unlock popup, and x stays 0.
            Assert.Equal(-10.8f, Camera.main.transform.position.y, 3);
            Assert.False(At("Camera/room_unlock").activeSelf);
            Assert.Equal(0f, Camera.main.transform.position.x);
            Assert.Empty(Engine.Errors);
        }

        [Fact]
        public void EnteringAnOpenRoomMarksItSeenAndLoadsTheGameAtIt()
        {
            PlayerPrefs.SetInt("Tutorial_1", 3);
            PlayerPrefs.SetInt("Tutorial_2", 1);
            Rooms(1);
            // The click raises room 2 from 1 to 2 and sets the current room at once; the game
            // scene follows a second later.
            Run("click level/2/img/normal");
            Assert.Equal(2, PlayerPrefs.GetInt("Tutorial_2"));
            Assert.Equal(2, Gm.getRoom());
            Run("wait 1");
            Assert.Equal("MainGame", Engine.ActiveScene);
        }

        [Fact]
        public void UnlockingALockedRoomPaysItsPriceAndOpensIt()
        {
            PlayerPrefs.SetInt("first_play", 1);
            Utils.setGameData(-1, 15);
            Rooms(1);
            // A locked room's click opens room_unlock.
            Run("click level/2/img/lock");
            Assert.True(At("Camera/room_unlock").activeSelf);
            Run("click Camera/room_unlock/ok");
            // ok takes room 2's coin price from the 15 gold, stores 1 for the room, updates the
            // coin text, swaps the lock image for the normal one and closes the popup.
            Assert.Equal(15 - Gm.house_data[0].getRoom(2).coin, Utils.getGameData().gold);
            Assert.Equal(1, PlayerPrefs.GetInt("Tutorial_2"));
            Assert.Equal((15 - Gm.house_data[0].getRoom(2).coin).ToString(), At("Camera/main_ui/coin/coin_count").GetComponent<TextMesh>().text);
            Assert.True(At("level/2/img/normal").activeSelf);
            Assert.False(At("level/2/img/lock").activeSelf);
            Assert.False(At("Camera/room_unlock").activeSelf);
            Assert.Empty(Engine.Errors);
        }

        [Fact]
        public void UnlockWithTooLittleGoldDoesNothing()
        {
            PlayerPrefs.SetInt("first_play", 1);
            // Gold is one below room 3's price.
            Utils.setGameData(-1, Gm.house_data[0].getRoom(3).coin - 1);
            Rooms(1);
            Run("click level/3/img/lock");
            // ok then changes nothing: gold and pref stay the same and the popup stays open.
            Run("click Camera/room_unlock/ok");
            Assert.Equal(Gm.house_data[0].getRoom(3).coin - 1, Utils.getGameData().gold);
            Assert.Equal(0, PlayerPrefs.GetInt("Tutorial_3"));
            Assert.True(At("level/3/img/lock").activeSelf);
            Assert.True(At("Camera/room_unlock").activeSelf);
            Assert.Empty(Engine.Errors);
        }

        [Fact]
        public void EpisodeShowsEachHousesPictureAndStars()
        {
            PlayerPrefs.SetInt("Tutorial_1", 3);
            PlayerPrefs.SetInt("Tutorial_2", 3);
            Engine.LoadScene("HouseSelectMenu");
            Engine.Frame();
            Run("click pack/easy");
            Assert.Equal("_ui/house1", At("episode/house_1/picture/pic").GetComponent<SpriteRenderer>().sprite.name);
            // Rooms 1 and 2 stored as 3 give house 1 a count of 2 out of its star total; house 2
            // has none.
            Assert.Equal("2/" + Gm.house_data[0].getStarCount(), At("episode/house_1/star_count").GetComponent<TextMesh>().text);
            Assert.Equal("0/" + Gm.house_data[1].getStarCount(), At("episode/house_2/star_count").GetComponent<TextMesh>().text);
        }
    }
}
