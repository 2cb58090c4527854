/*
 * Registers the asset types that placeholders get for some Resources keys, then registers the
 * prefabs that the game's scripts load by path. Register fills Resources.Placeholders first, then
 * hands Engine.Build one lambda that creates each prefab and registers it under its path. Small
 * builders make each kind of object: Picture for one blank sprite, Sprite for a bare renderer plus
 * extra components, the two themes filled with numbered sprite arrays, the map's room tile, the
 * friend slot, the board's layer stack and the lesson prompts.
 */
using System.Linq;
using UnityEngine;
using static GamePlayer.Build;

namespace GamePlayer
{
    /// <summary>The prefabs under the Resources paths that the scripts look up, and the kinds of
    /// placeholder art that untyped Resources.Load calls get. Art is blank, named after its use.</summary>
    public static class Prefabs
    {
        public static void Register()
        {
            // Each key is given the asset type its placeholder takes: audio clips for the music
            // and sound keys, a font, and textures for the guest picture and load.
            Resources.Placeholders["_bgm/"] = typeof(AudioClip);
            Resources.Placeholders["_sound/"] = typeof(AudioClip);
            Resources.Placeholders["_font/"] = typeof(Font);
            Resources.Placeholders["_ui/guest"] = typeof(Texture2D);
            Resources.Placeholders["load"] = typeof(Texture2D);

            Engine.Build(() =>
            {
                Engine.RegisterPrefab("_theme/_house/classic", HouseTheme());
                Engine.RegisterPrefab("_model/room_tween", RoomTile());
                Engine.RegisterPrefab("_model/friend_slot", FriendSlot());
                // One share picture per house, from house1 to house HOUSE_MAX inclusive.
                for (int i = 1; i <= Const.HOUSE_MAX; i++)
                {
                    Engine.RegisterPrefab("_ui/_share/house/house" + i, Picture("house" + i));
                }
                // One logo per language code, with the code embedded in the path, for example
                // _ui/_fr/logo.
                foreach (string lang in new[] { "en", "th", "fr", "ja", "de", "es", "it", "ru" })
                {
                    Engine.RegisterPrefab("_ui/_" + lang + "/logo", Picture("logo_" + lang));
                }

                Engine.RegisterPrefab("_theme/_room/classic", RoomTheme());
                Engine.RegisterPrefab("_model/floor_data", FloorData());
                Engine.RegisterPrefab("_model/floor", Sprite("floor", typeof(FloorData)));
                Engine.RegisterPrefab("_model/full", Sprite("full"));
                Engine.RegisterPrefab("_model/floor_out_room", Sprite("floor_out_room"));
                Engine.RegisterPrefab("_model/wall", Sprite("wall"));
                // Draw cells also get a BoxCollider2D, added after Sprite has attached the
                // renderer and DrawData.
                GameObject draw = Sprite("draw", typeof(DrawData));
                Add<BoxCollider2D>(draw);
                Engine.RegisterPrefab("_model/draw", draw);
                Engine.RegisterPrefab("_model/mark", Sprite("mark", typeof(MarkData)));
                Engine.RegisterPrefab("_model/hint", Sprite("hint", typeof(HintData)));

                // Lesson prompts: a root tagged "ingame" and a child that plays the lesson steps.
                Engine.RegisterPrefab("_model/rule", Prompt("rule", "rule", 1, true));
                Engine.RegisterPrefab("_model/zoom", Prompt("zoom", "zoom", 1, true));
                Engine.RegisterPrefab("_model/point_move", Prompt("point_move", "point", 1, true));
                // The prompts from corner onward have several clips and no ok button; only rule,
                // zoom and point_move pass true for closable.
                Engine.RegisterPrefab("_model/corner", Prompt("corner", "corner", 5, false));
                Engine.RegisterPrefab("_model/strait", Prompt("strait", "strait", 2, false));
                Engine.RegisterPrefab("_model/door", Prompt("door", "door", 3, false));
                Engine.RegisterPrefab("_model/tip", Prompt("tip", "tip", 9, false));
                Engine.RegisterPrefab("_model/delete", Prompt("delete", "delete", 3, false));
                Engine.RegisterPrefab("_model/reset", Prompt("reset", "reset", 3, false));
                Engine.RegisterPrefab("_model/maid_hint", Prompt("maid_hint", "maid_hint", 8, false));
            });
        }

        /// <summary>
        /// Returns n blank sprites named prefix0 to prefix(n-1), each with the given width. For
        /// example, Sprites("_theme/house/number_", 10, 30) gives number_0 to number_9 at width 30.
        /// </summary>
        private static Sprite[] Sprites(string prefix, int n, int width = 100)
        {
            return Enumerable.Range(0, n).Select(i => UnityEngine.Sprite.Blank(prefix + i, width)).ToArray();
        }

        private static GameObject Picture(string name)
        {
            GameObject go = new GameObject(name);
            // UnityEngine is spelled out because, inside this class, the simple name Sprite finds
            // the Sprite method below rather than the type.
            Add<SpriteRenderer>(go, r => r.sprite = UnityEngine.Sprite.Blank("_ui/" + name));
            return go;
        }

        private static GameObject Sprite(string name, params System.Type[] components)
        {
            GameObject go = new GameObject(name);
            Add<SpriteRenderer>(go);
            // Components are attached in the order given, after the SpriteRenderer.
            foreach (System.Type t in components) go.AddComponent(t);
            return go;
        }

        private static GameObject HouseTheme()
        {
            GameObject go = new GameObject("classic");
            Add<HouseTheme>(go, t =>
            {
                // Ten digit sprites, 0 to 9, narrower than the default width of 100.
                t.room_number = Sprites("_theme/house/number_", 10, 30);
                t.star = Sprites("_theme/house/star_", 3);
                t.star_pass = Sprites("_theme/house/star_pass_", 3);
            });
            return go;
        }

        /// <summary>One room of the map: number, locked/open/cleared faces, stars, crown, the
        /// player's marker and the friends' pictures.</summary>
        private static GameObject RoomTile()
        {
            GameObject tile = new GameObject("room_tween");
            Add<RoomSelect>(tile);
            Obj("number", tile, 0f, 0f, -0.1f).AddComponent<SpriteNumber>();
            GameObject img = Obj("img", tile);
            // Three faces stacked at the same spot, each with its own 1.3 by 1.3 collider and its
            // own RoomSelectEnter.
            foreach (string face in new[] { "lock", "clear", "normal" })
            {
                GameObject f = Obj(face, img);
                Add<SpriteRenderer>(f, r => r.sprite = UnityEngine.Sprite.Blank("_ui/room_" + face));
                Add<BoxCollider2D>(f, c => c.size = new Vector2(1.3f, 1.3f));
                Add<RoomSelectEnter>(f);
            }
            foreach (string part in new[] { "star", "cross" })
            {
                // Star and cross share the spot below the number, and each has a normal child and
                // a pass child.
                GameObject p = Obj(part, tile, 0f, -0.55f, -0.1f);
                Add<SpriteRenderer>(Obj("normal", p), r => r.sprite = UnityEngine.Sprite.Blank("_ui/" + part + "_normal"));
                Add<SpriteRenderer>(Obj("pass", p), r => r.sprite = UnityEngine.Sprite.Blank("_ui/" + part + "_pass"));
            }
            Add<SpriteRenderer>(Obj("crown", tile, 0f, 0.6f, -0.1f), r => r.sprite = UnityEngine.Sprite.Blank("_ui/crown"));
            // At z -0.2 the count is drawn in front of the star and cross at -0.1. The user marker
            // and friends step on to -0.3 and -0.4, nearer the camera, which looks along +z from z
            // -10.
            Add<SpriteRenderer>(Obj("star_count", tile, 0.4f, -0.55f, -0.2f));
            GameObject user = Obj("user", tile, -0.5f, 0.5f, -0.3f);
            Add<MakeSprite>(Add<SpriteRenderer>(Obj("pic", user)).gameObject);
            GameObject friends = Obj("friends", tile, 0.65f, 0.15f, -0.4f);
            Add<RoomFriends>(friends);
            GameObject pic = Obj("pic", friends);
            Add<SpriteRenderer>(pic);
            Add<MakeSpriteEx>(pic);
            // Only the room tile's friend picture gets a collider; the friend slot prefab's
            // picture has none.
            Add<BoxCollider2D>(pic, c => c.size = new Vector2(0.4f, 0.4f));
            Add<ShowFriendsButton>(pic, s => s.enableMouse = true);
            return tile;
        }

        private static GameObject FriendSlot()
        {
            GameObject slot = new GameObject("friend_slot");
            // The slot sets move, whereas the room tile's picture sets enableMouse.
            Add<ShowFriendsButton>(slot, s => s.move = true);
            Add<RoomFriends>(slot);
            GameObject pic = Obj("pic", slot);
            Add<SpriteRenderer>(pic);
            Add<MakeSpriteEx>(pic);
            return slot;
        }

        private static GameObject RoomTheme()
        {
            GameObject go = new GameObject("classic");
            Add<RoomTheme>(go, t =>
            {
                // Wall gets 64 variants, most kinds get 16, floor and star get 3, and full gets 2;
                // each count fixes how many names its array holds.
                t.wall = Sprites("_theme/room/wall_", 64);
                t.line = Sprites("_theme/room/line_", 16);
                t.del = Sprites("_theme/room/del_", 16);
                t.mark = Sprites("_theme/room/mark_", 16);
                t.floor = Sprites("_theme/room/floor_", 3);
                t.star = Sprites("_theme/room/star_", 3);
                t.m_lock = Sprites("_theme/room/lock_", 16);
                t.wrong = Sprites("_theme/room/wrong_", 16);
                t.right = Sprites("_theme/room/right_", 16);
                t.full = Sprites("_theme/room/full_", 2);
                // short_line holds plain 64 by 16 textures rather than sprites, named in the same
                // style as the sprite paths.
                t.short_line = new Texture[] { new Texture2D(64, 16) { name = "_theme/room/short_line_0" }, new Texture2D(64, 16) { name = "_theme/room/short_line_1" } };
                t.hilight = UnityEngine.Sprite.Blank("_theme/room/hilight");
            });
            return go;
        }

        /// <summary>The board's layers. Floor, walls and cells fly in (PlayIn) from where MakeStage
        /// parks them; on a clear the maid shrinks away, and MoveMaid saves the game.</summary>
        private static GameObject FloorData()
        {
            GameObject data = new GameObject("floor_data");
            Add<PlayMusicSFX>(data);
            // Seven layers, each given the same pair of moves.
            foreach (string layer in new[] { "layer_floor", "layer_wall", "layer_draw", "layer_lock", "layer_mark", "layer_hint", "layer_full" })
            {
                GameObject l = Obj(layer, data);
                // PlayIn eases each layer to its local origin over 0.6 s. PlayOut eases it 30
                // units down, far past the bottom of a view that ends 5 below its centre.
                Tween(l, playIn: new[] { new Act("MoveToEase", "{\"x\":\"0\",\"y\":\"0\",\"z\":\"0\",\"time\":\"0\",\"time2\":\"0.6\",\"local\":\"true\",\"ease\":\"easeOutQuad\"}", l) },
                    playOut: new[] { new Act("MoveToEase", "{\"x\":\"0\",\"y\":\"-30\",\"z\":\"0\",\"time\":\"0\",\"time2\":\"0.6\",\"local\":\"true\",\"ease\":\"easeInQuad\"}", l) });
            }
            GameObject maid = Obj("maid", data, 0f, 0f, -2f);
            Add<SpriteRenderer>(maid, r => r.sprite = UnityEngine.Sprite.Blank("_ui/maid_clear"));
            Add<MoveMaid>(maid);
            // Shrinks x and y to zero over 0.8 s at a steady rate, keeping z at 1.
            Tween(maid, playOut: new[] { new Act("ScaleToEase", "{\"x\":\"0\",\"y\":\"0\",\"z\":\"1\",\"time\":\"0.8\",\"ease\":\"linear\"}", maid) });
            return data;
        }

        /// <summary>A lesson prompt: its child plays clips name1..nameN. Rule and zoom prompts are
        /// closed by tapping them, which closes the popups (starting the board) and removes them.</summary>
        private static GameObject Prompt(string prefab, string child, int clips, bool closable)
        {
            GameObject root = new GameObject(prefab);
            root.tag = "ingame";
            // At z -5 the prompt sits nearer the camera than anything at z 0 and than the line at
            // -1.5.
            root.transform.position = new Vector3(0f, 0f, -5f);
            Add<DestroyTutorial>(root);
            GameObject c = Obj(child, root);
            Add<SpriteRenderer>(c, r => r.sprite = UnityEngine.Sprite.Blank("_ui/tutorial_" + child));
            Add<Animation>(c, a =>
            {
                // Clip names are the child name plus 1 up to clips, for example corner1 to
                // corner5.
                for (int i = 1; i <= clips; i++) a.AddClip(child + i, 1f);
            });
            if (closable)
            {
                GameObject ok = Obj("ok", root, 0f, -2f, -0.1f);
                Add<SpriteRenderer>(ok, r => r.sprite = UnityEngine.Sprite.Blank("_ui/tutorial_ok"));
                Add<BoxCollider2D>(ok, b => b.size = new Vector2(2f, 0.8f));
                // MaidClose and the Destroy broadcast both run from taps on the ok button's 2 by
                // 0.8 collider.
                Add<MaidClose>(ok);
                Tween(ok, mouse: new[] { Broadcast(root, "Destroy") });
            }
            return root;
        }
    }
}
