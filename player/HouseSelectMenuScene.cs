/*
 * Builds the house-select map scene as a tree of GameObjects under and beside the camera. Three
 * layers form the drill-down. The pack layer shows one button per rank, and a rank tap plays pack
 * out and episode in. A house tap plays episode out and asks level to load that house's rooms, and
 * each of these steps also sends "set" to the header with the name of the layer that comes next.
 * The header, back button, coin count, unlock panel and fade sit under the camera, and the fade's
 * PlayOut returns to the title scene.
 */
using UnityEngine;
using static GamePlayer.Build;

namespace GamePlayer
{
    public static partial class Scenes
    {
        /// <summary>The map: pack (rank) -> episode (houses) -> level (the rooms of the current
        /// house, laid out by RoomLoad), with the header, back button, coins and the unlock panel.</summary>
        public static void HouseSelectMenu()
        {
            GameObject camera = Camera();
            // RoomLoad lays out the rooms at Start, before level's own tween hides it.
            Add<RoomLoad>(camera);
            Add<Tutorial>(camera, t => t.stage = Tutorial.TutorialStage.HOUSE_SELECT);
            Add<UpdateUserPic>(camera);

            // At local z 12 this sits behind the UI (z 3), the unlock panel (z 2) and the fade (z
            // 1). Its 6 by 10 collider spans the full 10-unit height of the orthographic view.
            GameObject move = Obj("move_camera", camera, 0f, 0f, 12f);
            Add<MoveCamera>(move, m => m.fix_x = true);
            Add<BoxCollider2D>(move, c => c.size = new Vector2(6f, 10f));

            GameObject ui = Obj("main_ui", camera, 0f, 0f, 3f);
            GameObject head = Obj("head", ui, 0f, 4.4f);
            Add<SetHeader>(head);
            Label("text", head);
            GameObject back = Button("back", ui, -2.2f, 4.4f, 0f, 0.8f, 0.8f);
            Add<Back>(back);
            Tween(back, mouse: new[] { Broadcast(back, "miniback") });
            GameObject coin = Obj("coin", ui, 2f, 4.4f);
            Add<CoinCount>(Label("coin_count", coin).gameObject);

            GameObject fade = Obj("fade", camera, 0f, 0f, 1f);
            Add<listener>(fade);
            Tween(fade, playOut: new[] { FadeOutTo(fade, "LoadScene", "StartGame") });

            GameObject unlock = Obj("room_unlock", camera, 0f, 0f, 2f);
            // Scales in on PlayIn but only hides on PlayOut, so it never shrinks away.
            Tween(unlock, playIn: new[] { ScaleIn(unlock) }, playOut: new[] { Hide(unlock) });
            Add<SpriteRenderer>(unlock, r => r.sprite = Sprite.Blank("_ui/room_unlock"));
            Add<RoomUnlock>(Button("ok", unlock, 0.8f, -1f, -0.1f));
            GameObject cancel = Button("cancel", unlock, -0.8f, -1f, -0.1f);
            Tween(cancel, mouse: new[] { Broadcast(unlock, "PlayOut") });
            // Starts inactive, and its cancel button does nothing but play it out.
            unlock.SetActive(false);

            GameObject bl = Obj("BottomLeft");
            bl.tag = "BottomLeft";
            GameObject tr = Obj("TopRight");
            tr.tag = "TopRight";

            GameObject level = Obj("level");
            Add<Load>(level);
            // A zero-time ScaleTo at start collapses level to zero scale, so it stays unseen until
            // a later PlayIn scales it in.
            Tween(level, start: new[] { new Act("ScaleTo", "{\"x\":\"0\",\"y\":\"0\",\"z\":\"1\",\"time\":\"0\"}", level) }, playIn: new[] { ScaleIn(level) });

            GameObject episode = Obj("episode");
            // Episode starts at zero scale as well, which leaves pack as the only one of the three
            // layers drawn when the scene opens.
            episode.transform.localScale = new Vector3(0f, 0f, 1f);
            Tween(episode, playIn: new[] { ScaleIn(episode) }, playOut: new[] { ScaleOut(episode) });
            GameObject art = Obj("art", episode, 0f, 0f, 1f);
            Add<SetImg>(art);
            Add<SpriteRenderer>(Obj("up", art, 0f, 2.5f));
            Add<SpriteRenderer>(Obj("down", art, 0f, -2.5f));
            Add<MakeSprite>(Add<SpriteRenderer>(Obj("pic", Obj("user", episode, 0f, 4.2f, -0.1f))).gameObject);
            for (int i = 1; i <= Const.HOUSE_MAX; i++)
            {
                // Two columns, x -1.2 for odd i and 1.2 for even i. Because (i - 1) / 2 is integer
                // division, rows step down 1.8 every two houses: houses 1 and 2 at y 3, houses 3
                // and 4 at y 1.2, houses 5 and 6 at y -0.6.
                GameObject house = Button("house_" + i, episode, i % 2 == 1 ? -1.2f : 1.2f, 3f - (i - 1) / 2 * 1.8f, 0f, 2f, 1.4f);
                // Copied on each pass so that each lambda keeps its own house number, even if it
                // runs after the loop has moved i on.
                int idx = i;
                Add<PictureOP>(Obj("picture", house, 0f, 0.2f, -0.1f), p =>
                {
                    p.share = true;
                    p.path = "house/house" + idx;
                });
                Add<ShowStarCount>(Label("star_count", house, "", 0f, -0.5f, -0.2f).gameObject, s => s.house_idx = idx);
                // Three messages in order: the header switches to level, episode plays out, and
                // level loads the tapped house.
                Tween(house, mouse: new[] { Broadcast(head, "set", "level"), Broadcast(episode, "PlayOut"), Broadcast(level, "LoadLevel") });
            }

            GameObject pack = Obj("pack");
            Add<SetUserRank>(pack);
            Tween(pack, playIn: new[] { ScaleIn(pack) }, playOut: new[] { ScaleOut(pack) });
            string[] ranks = { "easy", "medium", "hard", "expert" };
            for (int i = 0; i < ranks.Length; i++)
            {
                // Rank rows at y 2.4, 0.8, -0.8 and -2.4, spaced 1.6 apart.
                GameObject b = Button(ranks[i], pack, 0f, 2.4f - i * 1.6f, 0f, 3f, 1.2f);
                // The rank is the array index cast to the enum, so the order of the ranks array
                // must match Def.LevelRank's values 0 to 3.
                Def.LevelRank rank = (Def.LevelRank)i;
                Add<SetRank>(b, r => r.rank = rank);
                Tween(b, mouse: new[] { Broadcast(head, "set", "episode"), Broadcast(pack, "PlayOut"), Broadcast(episode, "PlayIn") });
                GameObject user = Obj("user", b, 1.2f, 0f, -0.1f);
                Add<MakeSprite>(Add<SpriteRenderer>(Obj("pic", user)).gameObject);
            }

            Add<Main>(Obj("Main"));
        }
    }
}
