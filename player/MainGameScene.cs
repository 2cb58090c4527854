/*
 * Builds the in-game scene: the board root (stage) with its drawing, tutorial and zoom components,
 * a top strip of game buttons, a set of popups, the end-of-room panel, the friends' score strip, a
 * fade, a wait cover and the shop. The popups share one container, whose PlayOut both closes them
 * through MaidClose and sends StartFloor to the stage. Each popup made by Popup scales itself in
 * and hides itself on play-out, and has its own MaidClose button. The fade's PlayIn ends in the
 * house-select scene and its PlayOut ends in the title.
 */
using UnityEngine;
using static GamePlayer.Build;

namespace GamePlayer
{
    public static partial class Scenes
    {
        /// <summary>The game: the board (stage), the in-game buttons, the popups GameManager.StartGame
        /// finds and hides, the end panel and the friends' score strip.</summary>
        public static void MainGame()
        {
            GameObject camera = Camera();
            // The lesson prompts start once MakeStage.SaveImg has taken the board's picture.
            Add<Tutorial>(camera, t =>
            {
                t.stage = Tutorial.TutorialStage.TUTO;
                t.enabled = false;
            });

            GameObject aura = Obj("hint_aura", camera, 0f, 4f, 4f);
            Add<SpriteRenderer>(aura, r => r.sprite = Sprite.Blank("_ui/aura"));
            Add<Animation>(aura, a => a.AddClip("Aura_move", 1f));
            aura.SetActive(false);

            GameObject stage = Obj("stage");
            Add<MakeStage>(stage);
            Add<InGameTutorial>(stage);
            Add<PinchZoom>(stage);
            // The start action fades the camera in over 0.5 and names SaveImg as the call to make
            // when it finishes.
            Tween(stage, start: new[] { new Act("CameraFadeFrom", "{\"point\":\"1\",\"time\":\"0.5\",\"fin\":\"SaveImg\"}", stage) });

            // Parented to nothing and placed at z -1.5, nearer the camera than anything at z 0.
            GameObject line = Obj("line", (Transform)null, 0f, 0f, -1.5f);
            Add<LineRenderer>(line);

            // The buttons sit in the strip above y 4.4, where no room's board reaches at its
            // MinScaleRoom scale (the highest: 8 rows at scale 1, moved down 0.6 by PinchZoom).
            GameObject ui = Obj("main_ui", camera, 0f, 0f, 4f);
            GameObject head = Obj("head", ui, 0f, 4.7f);
            // Strip items are 0.8 apart along y 4.7: back at -2.4, reset -1.6, zoom -0.8, coin 0,
            // shop 0.8, lock 1.6 and maid 2.4. At width 0.6 this leaves a 0.2 gap between
            // neighbours.
            GameObject maid = Button("maid", head, 2.4f, 0f, 0f, 0.6f, 0.5f);
            Add<MaidCall>(maid);
            // A badge offset up and right of the maid button and 0.1 in front of it, holding the
            // hint count over its own background.
            GameObject hint = Obj("hint", maid, 0.4f, 0.3f, -0.1f);
            Add<HintCount>(hint);
            Label("text", hint);
            Add<SpriteRenderer>(Obj("bg", hint), r => r.sprite = Sprite.Blank("_ui/hint_bg"));
            GameObject coin = Obj("coin", ui, 0f, 4.7f);
            Add<CoinCount>(Label("coin_count", coin).gameObject);
            GameObject back = Button("back", ui, -2.4f, 4.7f, 0f, 0.6f, 0.5f);
            Add<Fade>(back);
            Tween(back, mouse: new[] { Broadcast(back, "PlayFadeIn") });
            TextMesh backLabel = Label("label", back, "", 0f, -0.5f, -0.1f);
            Add<SetText_MainGame>(backLabel.gameObject, s =>
            {
                s.type1 = TextDB.TextType.MENU_HEAD_PACK;
                s.type2 = TextDB.TextType.MENU_HEAD_LEVEL;
            });
            // Passes reset false here and true on the end panel's again button, which is the only
            // difference between the two restart buttons built in this file.
            Add<RestartGame>(Button("reset", ui, -1.6f, 4.7f, 0f, 0.6f, 0.5f), r => r.reset = false);
            Add<ResetZoom>(Button("zoom", ui, -0.8f, 4.7f, 0f, 0.6f, 0.5f));
            Add<ShopOpen>(Button("shop", ui, 0.8f, 4.7f, 0f, 0.6f, 0.5f));
            GameObject lockItem = Button("lock", ui, 1.6f, 4.7f, 0f, 0.6f, 0.5f);

            // Every popup closes through popup's PlayOut (MaidClose), which also starts the board
            // when a lesson prompt held it back.
            GameObject popup = Obj("popup", camera, 0f, 0f, 2f);
            GameObject closer = Obj("closer", popup);
            Add<MaidClose>(closer);
            Tween(popup, playOut: new[] { Broadcast(closer, "CloseMaidUI"), Broadcast(stage, "StartFloor") });
            // ShopOpen finds the notice under the camera; popup's PlayOut (CloseMaidUI) still hides it.
            GameObject notice = Popup(camera, "maid_notice");
            // Popup is called without coordinates, so this moves the notice to z 2, matching the
            // popup container's depth under the camera.
            notice.transform.localPosition = new Vector3(0f, 0f, 2f);
            GameObject video = Button("video", notice, -0.8f, -1f, -0.1f);
            Add<ViewVideoButton>(video);
            Label("text_point", video, "", 0f, 0.4f, -0.1f);
            Add<ShopOpen>(Button("shop", notice, 0.8f, -1f, -0.1f));
            ShareButtonWithLight(notice, "share_game", ShareButton.ShareType.GAME, 0f, -2.2f);
            // The lock item's panel: main_ui/lock shows it through SetActive.CheckActive.
            GameObject lockHolder = Obj("lock_holder", popup);
            Add<SetActive>(lockHolder);
            GameObject buyLock = Popup(lockHolder, "buy_lock");
            // The lock button gets no component of its own; this tween is everything its tap does.
            Tween(lockItem, mouse: new[] { Broadcast(popup, "CheckActive", "lock_holder") });
            Add<TryBuy>(Button("buy", buyLock, -0.8f, -1f, -0.1f), t => t.type = TryBuy.ProductType.BUY_LOCK);
            Add<Restore>(Button("restore", buyLock, 0.8f, -1f, -0.1f));
            Add<TryBuy>(Button("buy", Popup(popup, "not_buy_yet"), 0f, -1f, -0.1f), t => t.type = TryBuy.ProductType.BUY_LOCK);
            GameObject cantBuy = Popup(popup, "cant_buy");
            // The try button is placed on a maid_talk child rather than on the popup itself, with
            // maid_talk 0.1 in front of the popup.
            Add<TryBuy>(Button("try", Obj("maid_talk", cantBuy, 0f, 0f, -0.1f), 0f, -1f), t => t.type = TryBuy.ProductType.BUY_LOCK);
            Popup(popup, "maid_thx");
            Add<MainMenu>(Button("rate", Popup(popup, "rate_us"), 0f, -1f, -0.1f), m => m.stage = MainMenu.ButtonStage.RATE_US);
            GameObject sharePopup = Popup(popup, "share");
            ShareButtonWithLight(sharePopup, "share_house", ShareButton.ShareType.HOUSE, 0f, -1f);
            // Tapping share puts the panel away; a failed story brings it back (fbm_listener).
            Tween(Find(sharePopup, "share_house"), mouse: new[] { Broadcast(sharePopup, "PlayOut") });
            // Plain popups whose only control is the close button that Popup gives them.
            foreach (string name in new[] { "no_way", "no_lock", "no_zoom", "no_reset" }) Popup(popup, name);

            GameObject end = Obj("endgame", camera, 0f, 0f, 3f);
            Add<SpriteRenderer>(end, r => r.sprite = Sprite.Blank("_ui/endgame"));
            Add<RoomClean>(end);
            Add<SpriteRenderer>(Obj("number", Obj("anim", end, 0f, 2f, -0.1f)));
            // The next and again buttons sit at x 1.2 and -1.2 on the same row, y -1.
            Add<NextGame>(Button("next", end, 1.2f, -1f, -0.1f));
            Add<RestartGame>(Button("again", end, -1.2f, -1f, -0.1f), r => r.reset = true);
            ShareButtonWithLight(end, "share_room", ShareButton.ShareType.ROOM, 0f, -2.2f);
            GameObject toMap = Button("map", end, 0f, 0f, -0.1f);
            Add<Fade>(toMap);
            Tween(toMap, mouse: new[] { Broadcast(toMap, "PlayFadeIn") });

            ScoreStrip(camera, 0f, -3f);

            GameObject fade = Obj("fade", camera, 0f, 0f, 1f);
            Add<listener>(fade);
            // Two endings: PlayIn fades out into the house-select scene, and PlayOut into the
            // title.
            Tween(fade, playIn: new[] { FadeOutTo(fade, "LoadScene", "HouseSelectMenu") }, playOut: new[] { FadeOutTo(fade, "LoadScene", "StartGame") });

            GameObject wait = Obj("wait", camera, 0f, 0f, 0.5f);
            Add<SpriteRenderer>(wait, r => r.sprite = Sprite.Blank("_ui/wait"));
            // The 6 by 10 collider spans the 10-unit view height, and the object starts inactive.
            Add<BoxCollider2D>(wait, c => c.size = new Vector2(6f, 10f));
            wait.SetActive(false);

            ShopPanel(camera);

            Add<Main>(Obj("Main"));
        }

        /// <summary>A popup: shown by tween.ActiveBeforePlayIn, hidden by popup's PlayOut; its close
        /// button is a MaidClose.</summary>
        private static GameObject Popup(GameObject popup, string name)
        {
            // Obj gets no position here, so a caller that needs another depth sets it afterwards,
            // as the maid notice does.
            GameObject p = Obj(name, popup);
            Add<SpriteRenderer>(p, r => r.sprite = Sprite.Blank("_ui/" + name));
            Tween(p, playIn: new[] { ScaleIn(p) }, playOut: new[] { Hide(p) });
            // The close button sits at the popup's top-right corner, 1.5 right and 1.5 up, 0.1 in
            // front, and is 0.5 square.
            Add<MaidClose>(Button("close", p, 1.5f, 1.5f, -0.1f, 0.5f, 0.5f));
            return p;
        }

        private static void ShareButtonWithLight(GameObject parent, string name, ShareButton.ShareType type, float x, float y)
        {
            GameObject b = Button(name, parent, x, y, -0.1f);
            Add<ShareButton>(b, s => s.type = type);
            Add<SpriteRenderer>(Obj("light", b), r => r.sprite = Sprite.Blank("_ui/share_light"));
            // The point label sits 0.4 right and 0.3 up from the button's centre, just in front of
            // it.
            Label("text_point", b, "", 0.4f, 0.3f, -0.1f);
        }
    }
}
