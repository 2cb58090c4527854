using System.Collections;
using System.Collections.Generic;
using Pritaza;
using UnityEngine;
using Xunit;

namespace GameTests
{
    /// <summary>The helper library's save-data formats that the game keeps its progress in.</summary>
    public class LibraryTests : Harness
    {
        [Fact]
        public void EncodeDecodeRoundTripsGameDataAndTables()
        {
            Def.GameData gd = new Def.GameData { star = 12, gold = 45 };
            string packed = Pritaza.Utils.encode(gd, true);
            Def.GameData back = (Def.GameData)Pritaza.Utils.decode(packed, true);
            Assert.Equal(12, back.star);
            Assert.Equal(45, back.gold);

            Hashtable table = new Hashtable { ["next_share"] = "2026-01-01 10:00:00", ["achievement_try_everything"] = new int[8] };
            Hashtable t2 = (Hashtable)Pritaza.Utils.decode(Pritaza.Utils.encode(table, false), false);
            Assert.Equal("2026-01-01 10:00:00", t2["next_share"]);
            Assert.Equal(8, ((int[])t2["achievement_try_everything"]).Length);
        }

        [Fact]
        public void PrefsSaveAndLoadKeepTypedValues()
        {
            Prefs p = new Prefs();
            p.SetInt("a", 3);
            p.SetFloat("b", 1.5f);
            p.SetString("c", "x");
            Prefs q = Prefs.Load(p.Save());
            Assert.Equal(3, q.GetInt("a", 0));
            Assert.Equal(1.5f, q.GetFloat("b", 0f));
            Assert.Equal("x", q.GetString("c"));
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
            other.Load(saved);
            Assert.False(other.Contains("stale"));
            Assert.True(other.Contains("one") && other.Contains("two"));
            Assert.True(StringSet.LoadFrom(saved).Contains("two"));
        }

        [Fact]
        public void MiniJsonDecodesToHashtablesAndDoubles()
        {
            Hashtable h = "{\"status\":\"ok\",\"n\":3,\"list\":[1,\"a\"]}".hashtableFromJson();
            Assert.Equal("ok", h["status"]);
            Assert.Equal(3.0, h["n"]);
            Assert.Equal(2, ((ArrayList)h["list"]).Count);
            Assert.Null(MiniJSON.jsonDecode("{not json"));
            Dictionary<string, string> d = new Dictionary<string, string> { ["k"] = "v\"q" };
            Assert.Equal("v\"q", ((Hashtable)MiniJSON.jsonDecode(d.toJson()))["k"]);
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
            Assert.Equal(new Vector3(3f, 0f, 0f), global::Utils.LockAxis(Vector3.zero, new Vector3(3f, 2f, 0f)));
            Assert.Equal(new Vector3(0f, -4f, 0f), global::Utils.LockAxis(Vector3.zero, new Vector3(1f, -4f, 0f)));
            Assert.Equal(1f, global::Utils.MinScaleRoom(3, 3));
            Assert.Equal(720f / 9f / 128f, global::Utils.MinScaleRoom(8, 8), 4);
        }
    }
}
