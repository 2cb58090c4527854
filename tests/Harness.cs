using System;
using System.IO;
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
    }
}
