/*
 * Checks the helper library's Prefs and StringSet save formats and the game's Utils bit and scale
 * helpers against fixed inputs.
 */
using Pritaza;
using UnityEngine;
using Xunit;

namespace GameTests
{
    /// <summary>The helper library's save-data formats that the game keeps its progress in.</summary>
    public class LibraryTests : Harness
    {
        [Fact]
        public void PrefsSaveAndLoadKeepTypedValues()
        {
            Prefs p = new Prefs();
            p.SetInt("a", 3);
            p.SetFloat("b", 1.5f);
            p.SetString("c", "x");
            // Load reads the Save string into a new Prefs, so each typed value must come back with
            // its type.
            Prefs q = Prefs.Load(p.Save());
            Assert.Equal(3, q.GetInt("a", 0));
            Assert.Equal(1.5f, q.GetFloat("b", 0f));
            Assert.Equal("x", q.GetString("c"));
            // A missing key returns the default that is passed in.
            Assert.Equal(7, q.GetInt("missing", 7));
            q.DeleteKey("a");
            Assert.False(q.HasKey("a"));
        }

        [Fact]
        public void StringSetLoadReplacesAndLoadFromAdds()
        {
            StringSet s = new StringSet();
            s.Add("one");
            s.Add("two");
            string saved = s.Save();
            StringSet other = new StringSet();
            other.Add("stale");
            // Load replaces what the set held before, so "stale" is gone.
            other.Load(saved);
            Assert.False(other.Contains("stale"));
            Assert.True(other.Contains("one") && other.Contains("two"));
            // LoadFrom builds a new set from the saved string.
            Assert.True(StringSet.LoadFrom(saved).Contains("two"));
        }

        [Fact]
        public void WallAndLinkBitHelpersPickTheBoardSprites()
        {
            Assert.Equal(5, global::Utils.get3Bit(11, 1));
            Assert.Equal(3, global::Utils.get2Bit(9, 0, 3));
            Assert.Equal(25, global::Utils.getCornerWall(1, 2));
            Assert.Equal(42, global::Utils.getSideWall(2, 1));
            Assert.True(global::Utils.moveFull(5));
            Assert.False(global::Utils.moveFull(16 | 4));
            Assert.True(global::Utils.moveOne(8));
            Assert.False(global::Utils.moveOne(16));
            Assert.True(global::Utils.checkLink(9, Def.MoveDir.SOUTH));
            Assert.False(global::Utils.checkLink(9, Def.MoveDir.EAST));
            // LockAxis keeps only the component with the larger size: (3, 2) keeps x, and (1, -4)
            // keeps y because |-4| is larger than 1.
            Assert.Equal(new Vector3(3f, 0f, 0f), global::Utils.LockAxis(Vector3.zero, new Vector3(3f, 2f, 0f)));
            Assert.Equal(new Vector3(0f, -4f, 0f), global::Utils.LockAxis(Vector3.zero, new Vector3(1f, -4f, 0f)));
            // A 3 by 3 room fits at full size.
            Assert.Equal(1f, global::Utils.MinScaleRoom(3, 3));
            // An 8 by 8 room fits at 720 / 9 / 128, about 0.625.
            Assert.Equal(720f / 9f / 128f, global::Utils.MinScaleRoom(8, 8), 4);
        }
    }
}
