using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The engine's world and Global live for the whole process, as in the game: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GameTests
{
    /// <summary>Each test starts with fresh PlayerPrefs and the player booted at its title scene.</summary>
    public abstract class Harness
    {
        protected Harness()
        {
            string dir = Path.Combine(Path.GetTempPath(), "game-tests-" + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("PLAYERPREFS_DIR", dir);
            GamePlayer.Boot.Start();
            Engine.Errors.Clear();
            Engine.Log.Clear();
        }

        /// <summary>Trace lines written since the test began that start with "[kind]".</summary>
        protected static string[] Traced(string kind)
        {
            return Engine.Log.FindAll(l => l.StartsWith("[" + kind + "]")).ToArray();
        }

        /// <summary>The player's drag through a room's solution, from the outside cell at one door,
        /// through every cell, to the one at the other.</summary>
        protected static string SolutionDrag(Def.RoomData room)
        {
            return "drag " + string.Join(" ", Solution(room).Select(c => "\"stage/floor_data/layer_draw/draw " + c + "\""));
        }

        /// <summary>The solution's cells ("I - J"), from the outside cell at one door to the one at the other.</summary>
        private static List<string> Solution(Def.RoomData room)
        {
            int[] di = { -1, 0, 0, 1 }, dj = { 0, -1, 1, 0 };
            Func<int, int, bool> inside = (i, j) => i >= 0 && j >= 0 && i < room.height && j < room.width;
            Func<int, int, int, bool> open = (i, j, d) => ((room.data[i, j] >> 4) & (1 << d)) != 0;
            int ci = -1, cj = -1, pi = 0, pj = 0;
            for (int i = 0; i < room.height; i++)
                for (int j = 0; j < room.width; j++)
                    for (int d = 0; d < 4; d++)
                        if (ci < 0 && open(i, j, d) && !inside(i + di[d], j + dj[d])) { ci = i; cj = j; pi = i + di[d]; pj = j + dj[d]; }
            List<string> cells = new List<string> { pi + " - " + pj };
            while (true)
            {
                cells.Add(ci + " - " + cj);
                if (!inside(ci, cj)) return cells;
                int d = Enumerable.Range(0, 4).First(k => open(ci, cj, k) && (ci + di[k] != pi || cj + dj[k] != pj));
                pi = ci;
                pj = cj;
                ci += di[d];
                cj += dj[d];
            }
        }
    }
}
