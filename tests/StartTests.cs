using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

namespace GameTests
{
    /// <summary>The start: Global and its managers, the houses, save data and texts.</summary>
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
            Assert.Equal(new[] { "day01", "day02", "day03", "day04", "day05" }, pritaza.Notification.Scheduled.Keys.Where(k => k.StartsWith("day")).OrderBy(k => k));
            Assert.Equal(Const.FIRST_PLAY_GOT_HINT * Const.HINT, Utils.getGameData().gold);
            Assert.Empty(Engine.Errors);
        }

        [Fact]
        public void HouseSaveReadsAndWritesTheRoomKeysLive()
        {
            GameManager gm = Global.getInst.getGameManager();
            HouseSave save = new HouseSave(4);
            Assert.Equal(1, save.GetLastRoom());
            PlayerPrefs.SetInt("Beginner1_1", 3);
            PlayerPrefs.SetInt("Beginner1_2", 1);
            Assert.Equal(3, save.getRoomSave(0));
            Assert.Equal(2, save.GetLastRoom());
            save.CheckStar();
            Assert.Equal(1, save.getStarCount());

            save.setRoomSave(1, 2);
            Assert.Equal(2, PlayerPrefs.GetInt("Beginner1_2"));
            Assert.Equal(1, PlayerPrefs.GetInt("Beginner1_stat"));
            for (int i = 0; i < gm.house_data[3].getRoomCount(); i++) save.setRoomSave(i, 3);
            Assert.Equal(3, PlayerPrefs.GetInt("Beginner1_stat"));

            // The game resumes a house at its furthest room.
            gm.setHouse(4);
            Assert.Equal(gm.house_data[3].getRoomCount(), gm.getRoom());
            gm.setHouse(1);
        }

        [Fact]
        public void TextsFollowTheDeviceLanguageAndFallBackToEnglish()
        {
            string before = Environment.GetEnvironmentVariable("LANG");
            try
            {
                Environment.SetEnvironmentVariable("LANG", "fr_FR.UTF-8");
                Assert.Equal("fr", Global.getLanguage());
                Assert.Equal(TextDB.getText(TextDB.TextType.GUEST_NAME).fr, _.T(TextDB.TextType.GUEST_NAME));
                Environment.SetEnvironmentVariable("LANG", "xx_XX");
                Assert.Equal(TextDB.getText(TextDB.TextType.GUEST_NAME).en, _.T(TextDB.TextType.GUEST_NAME));
            }
            finally
            {
                Environment.SetEnvironmentVariable("LANG", before);
            }
            foreach (TextDB.TextType t in Enum.GetValues(typeof(TextDB.TextType)))
            {
                TextDB.Text x = TextDB.getText(t);
                Assert.All(new[] { x.en, x.th, x.fr, x.ja, x.de, x.es, x.it, x.ru }, s => Assert.False(string.IsNullOrEmpty(s)));
            }
        }

        [Fact]
        public void EveryHouseInTheChainHoldsSolvableRooms()
        {
            List<HouseInterface> houses = Global.getInst.getGameManager().house_data;
            List<int> chain = new List<int>();
            for (int h = 1; h > 0; h = houses[h - 1].getNextHouse()) chain.Add(h);
            Assert.Equal(Enumerable.Range(1, Const.HOUSE_MAX), chain);
            foreach (HouseInterface house in houses)
            {
                int stars = 0;
                for (int r = 1; r <= house.getRoomCount(); r++)
                {
                    Def.RoomData room = house.getRoom(r);
                    stars += room.star;
                    Assert.True(Solvable(room), house.getName() + " room " + r);
                }
                Assert.Equal(house.getStarCount(), stars);
            }
        }

        /// <summary>One path through every cell, from door to door, within the open sides.</summary>
        private static bool Solvable(Def.RoomData room)
        {
            int h = room.height, w = room.width;
            if (room.data.GetLength(0) != h || room.data.GetLength(1) != w) return false;
            int[] di = { -1, 0, 0, 1 }, dj = { 0, -1, 1, 0 };
            int doors = 0, si = -1, sj = -1;
            for (int i = 0; i < h; i++)
            {
                for (int j = 0; j < w; j++)
                {
                    int open = room.data[i, j] % 16, solve = room.data[i, j] >> 4, links = 0;
                    if ((solve & ~open) != 0) return false;
                    for (int d = 0; d < 4; d++)
                    {
                        if ((solve & (1 << d)) == 0) continue;
                        links++;
                        int ni = i + di[d], nj = j + dj[d];
                        if (ni < 0 || nj < 0 || ni >= h || nj >= w) { doors++; si = i; sj = j; }
                        else if (((room.data[ni, nj] >> 4) & (1 << (3 - d))) == 0) return false;
                    }
                    if (links != 2) return false;
                }
            }
            if (doors != 2) return false;
            // Walk from a door cell and count the cells reached.
            int count = 0, pi = -1, pj = -1, ci = si, cj = sj;
            while (ci >= 0 && cj >= 0 && ci < h && cj < w && count <= h * w)
            {
                count++;
                int solve = room.data[ci, cj] >> 4, next = -1;
                for (int d = 0; d < 4; d++)
                {
                    int ni = ci + di[d], nj = cj + dj[d];
                    if ((solve & (1 << d)) != 0 && !(ni == pi && nj == pj) && (next < 0 || ni >= 0 && nj >= 0 && ni < h && nj < w)) next = d;
                }
                pi = ci; pj = cj;
                ci += di[next]; cj += dj[next];
            }
            return count == h * w;
        }
    }
}
