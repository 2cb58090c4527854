/*
 * Builds the title scene under the camera: the main menu, the social, login and per-rank panels, a
 * one-time log-in prompt, the fade, and the setting, shop and score panels. Main, the title music
 * and the app-wide service objects follow at the root. Most menu buttons carry MainMenu, and its
 * ButtonStage picks what each one does. Every panel except the main menu starts inactive, or at
 * zero scale in the prompt's case. The setting panel must exist before the settings button is
 * wired to it, and the fade and music tweens end by loading the map or the game scene.
 */
using System.Collections.Generic;
using UnityEngine;
using static GamePlayer.Build;

namespace GamePlayer
{
    public static partial class Scenes
    {
        /// <summary>The title: main menu, its sub-menus and panels, and the app-wide services that
        /// keep themselves across scenes (billing, Facebook, notifications, ads, tracking).</summary>
        public static void StartGame()
        {
            // The camera comes first, so its menus start before Main grants the first-launch gold.
            GameObject camera = Camera();
            Add<StartGame>(camera);

            // The same aura as in the game scene, but 0.5 lower at y 3.5.
            GameObject aura = Obj("hint_aura", camera, 0f, 3.5f, 4f);
            Add<SpriteRenderer>(aura, r => r.sprite = Sprite.Blank("_ui/aura"));
            Add<Animation>(aura, a => a.AddClip("Aura_move", 1f));
            aura.SetActive(false);

            GameObject menu = Obj("main_menu", camera, 0f, 0f, 5f);
            Add<FirstRun>(menu);
            GameObject logo = Obj("logo", menu, 0f, 3f);
            Add<PictureOP>(logo, p => p.path = "logo");
            // The play and continue buttons share position (0, 1), just as map and map_first share
            // (0, 0).
            Add<FirstPlay>(Button("play", menu, 0f, 1f));
            Add<MainMenu>(Button("continue", menu, 0f, 1f), m => m.stage = MainMenu.ButtonStage.PLAY);
            Add<MainMenu>(Button("map", menu, 0f, 0f), m => m.stage = MainMenu.ButtonStage.MAP);
            Add<FirstMap>(Button("map_first", menu, 0f, 0f));
            Add<StartButton>(Button("start", menu, 0f, -1f));
            Add<MainMenu>(Button("social", menu, -1.5f, -2f), m => m.stage = MainMenu.ButtonStage.SOCIAL);
            // The settings button carries both PlaySound, with the button sound, and Setting; its
            // panel is attached further down.
            Add<Setting>(Add<PlaySound>(Button("setting_button", menu, 1.5f, -2f), p => p.type = SoundManager.SoundType.BUTTON).gameObject);
            Add<SeldeRioButton>(Button("more_games", menu, 0f, -3f));
            // no_ad gets nothing beyond what Button gives it.
            Button("no_ad", menu, 1f, -4f);

            GameObject fb = Obj("fb_button", menu, -1f, -4f);
            Add<FbLoginButton>(fb);
            Add<SpriteRenderer>(Obj("not_init", fb), r => r.sprite = Sprite.Blank("_ui/fb_not_init"));
            // Login and share both sit at the origin of fb_button, alongside the not_init picture,
            // and each one carries a ButtonOP.
            GameObject login = Button("login", fb);
            Add<ButtonOP>(login);
            Add<MainMenu>(login, m => m.stage = MainMenu.ButtonStage.FB_LOGIN);
            GameObject share = Button("share", fb);
            Add<ButtonOP>(share);
            Add<ShareButton>(share, s => s.type = ShareButton.ShareType.MENU);
            Add<SpriteRenderer>(Obj("light", share), r => r.sprite = Sprite.Blank("_ui/share_light"));
            Label("text_point", share, "", 0.4f, 0.3f);
            Add<SpriteRenderer>(Obj("text", share), r => r.sprite = Sprite.Blank("_ui/share_text"));

            // Two side columns at x -1.6 and 1.6, level with the start button at y -1.
            GameObject left = Obj("left", menu, -1.6f, -1f);
            GameObject right = Obj("right", menu, 1.6f, -1f);
            // The labels pair novice with PACK_EASY, beginner with PACK_MEDIUM and intermediate
            // with PACK_HARD. Intermediate sits 0.8 above novice on the left, and beginner stands
            // alone on the right.
            RankButton(left, "novice", 0f, TextDB.TextType.PACK_EASY);
            RankButton(left, "intermediate", 0.8f, TextDB.TextType.PACK_HARD);
            RankButton(right, "beginner", 0f, TextDB.TextType.PACK_MEDIUM);

            GameObject version = Obj("version", menu, 2f, -4.7f);
            Add<MeshRenderer>(version);
            Add<TextMesh>(version);
            Add<ShowVersion>(version);

            // The social panel, like the login and rank panels, is at the main menu's depth of z 5
            // and starts inactive.
            GameObject social = Obj("social_menu", camera, 0f, 0f, 5f);
            Add<MainMenu>(Button("rate_us", social, 0f, 2f), m => m.stage = MainMenu.ButtonStage.RATE_US);
            Add<MainMenu>(Button("other_game", social, 0f, 1f), m => m.stage = MainMenu.ButtonStage.OTHER_GAME);
            GameObject invite = Button("invite", social, 0f, 0f);
            Add<MainMenu>(invite, m => m.stage = MainMenu.ButtonStage.INVITE);
            Text(invite, TextDB.TextType.INVITE_TEXT, 0f, -0.4f);
            Add<MainMenu>(Button("facebook_page", social, 0f, -1f), m => m.stage = MainMenu.ButtonStage.FACEBOOK_PAGE);
            Add<MainMenu>(Button("back", social, 0f, -3f), m => m.stage = MainMenu.ButtonStage.BACK);
            social.SetActive(false);

            GameObject loginMenu = Obj("login_menu", camera, 0f, 0f, 5f);
            GameObject guest = Button("guest", loginMenu, 0f, 0.5f);
            Add<MainMenu>(guest, m => m.stage = MainMenu.ButtonStage.GUEST);
            Text(guest, TextDB.TextType.GUEST_NAME, 0f, 0f);
            Add<MainMenu>(Button("fb_login", loginMenu, 0f, -0.5f), m => m.stage = MainMenu.ButtonStage.FB_LOGIN);
            loginMenu.SetActive(false);

            // One hidden panel per rank, named like the rank buttons but placed under the camera,
            // each holding only a map button.
            foreach (string rank in new[] { "novice", "beginner", "intermediate" })
            {
                GameObject panel = Obj(rank, camera, 0f, 0f, 5f);
                Add<MainMenu>(Button("map", panel, 0f, 0f), m => m.stage = MainMenu.ButtonStage.MAP);
                panel.SetActive(false);
            }

            // The one-time log-in prompt: shown by scaling in, so it is active (hidden at scale 0).
            GameObject ask = Obj("first_play", camera, 0f, 0f, 2f);
            // Only x and y are set to zero; z stays at 1.
            ask.transform.localScale = new Vector3(0f, 0f, 1f);
            Tween(ask, playIn: new[] { ScaleIn(ask) }, playOut: new[] { ScaleOut(ask) });
            Add<SpriteRenderer>(ask, r => r.sprite = Sprite.Blank("_ui/ask_login"));
            Add<MainMenu>(Button("login", ask, 0f, 0f, -0.1f), m => m.stage = MainMenu.ButtonStage.FB_LOGIN);
            // The close button uses CloseAskForFB rather than MaidClose or Close.
            Add<CloseAskForFB>(Button("close", ask, 1.5f, 1.5f, -0.1f, 0.5f, 0.5f));

            // Fading in leads to the game (listener.PlayContinue), fading out to the map through
            // the guest button's way there (MainMenu.GoToMap opens the first room).
            GameObject fade = Obj("fade", camera, 0f, 0f, 1f);
            Add<listener>(fade);
            // to_map is made with Obj, not Button, and is reached only through the fade's
            // OnMouseUpAsButton message.
            GameObject toMap = Obj("to_map", fade);
            Add<MainMenu>(toMap, m => m.stage = MainMenu.ButtonStage.GUEST);
            Tween(fade, playIn: new[] { FadeOutTo(fade, "PlayContinue") }, playOut: new[] { FadeOutTo(toMap, "OnMouseUpAsButton") });

            GameObject wait = Obj("wait", camera, 0f, 0f, 0.5f);
            Add<SpriteRenderer>(wait, r => r.sprite = Sprite.Blank("_ui/wait"));
            // The 6 by 10 collider spans the 10-unit view height, and the object starts inactive.
            Add<BoxCollider2D>(wait, c => c.size = new Vector2(6f, 10f));
            wait.SetActive(false);

            SettingPanel(camera);
            ShopPanel(camera);
            ScoreStrip(camera, 0f, -3f);
            // Must run after SettingPanel so that the "setting" child exists. Find throws if
            // either path is missing.
            Find(menu, "setting_button").GetComponent<Setting>().setting = Find(camera, "setting");

            GameObject main = Obj("Main");
            Add<Main>(main);

            // The title music, kept across scenes; fading it out loads the game (RoomSelectEnter).
            GameObject bgm = Obj("main_bgm");
            // Looping keeps the title track playing until the play-out fade.
            Add<AudioSource>(bgm, a => a.loop = true);
            Add<listener>(bgm);
            Tween(bgm, playIn: new[] { AudioTo(bgm, 1f, 0.5f) }, playOut: new[] { AudioTo(bgm, 0f, 0.5f, "LoadScene", "MainGame") });

            GameObject iap = Obj("PRITAZA_IAP");
            Add<Pritaza.IAP>(iap, i =>
            {
                // The lock product leads the full list, followed by every id in IAPProductsID;
                // only those later ids are also listed as consumable.
                List<string> ids = new List<string> { "blogic.lock" };
                ids.AddRange(GameData.IAPProductsID);
                i.allProductIds = ids.ToArray();
                i.consumableProductIds = GameData.IAPProductsID;
                i.playKey = GameData.IAPGooglePlayKey;
            });
            Add<iap_listener>(iap);

            Add<AppsFlyerController>(Obj("AppsFlyerController"));
            GameObject facebook = Obj("fbm");
            Add<fbm.fbm>(facebook);
            Add<fbm_listener>(facebook);
            Add<Pritaza.GameSocial>(Obj("GameSocial"));
            Add<NotificationController>(Obj("NotificationController"), n => n.localNotificationEnabled = true);
            Add<VideoAdsController>(Obj("VideoAdsController"));
            Add<BannerController>(Obj("BannerController"));
        }

        private static void RankButton(GameObject side, string name, float y, TextDB.TextType label)
        {
            // Each rank button is 1 by 0.6, with its play marker 0.6 to the right and its label
            // 0.3 below.
            GameObject b = Button(name, side, 0f, y, 0f, 1f, 0.6f);
            Add<RankSelect>(b);
            Add<SpriteRenderer>(Obj("play", b, 0.6f, 0f), r => r.sprite = Sprite.Blank("_ui/play_marker"));
            Text(b, label, 0f, -0.3f);
        }

        /// <summary>A label that SetText fills in the device language.</summary>
        private static TextMesh Text(GameObject parent, TextDB.TextType type, float x, float y, string name = "label")
        {
            // At z -0.05 the label is drawn just in front of its parent.
            TextMesh t = Label(name, parent, "", x, y, -0.05f);
            Add<SetText>(t.gameObject, s => s.type = type);
            return t;
        }

        /// <summary>Settings: the shop button, music and sound toggles, reset and close.</summary>
        private static void SettingPanel(GameObject camera)
        {
            GameObject setting = Obj("setting", camera, 0f, 0f, 3f);
            Add<Animator>(setting);
            Add<SpriteRenderer>(setting, r => r.sprite = Sprite.Blank("_ui/setting_bg"));
            GameObject shop = Obj("shop", setting, 0f, 2f, -0.1f);
            Add<ShopButton>(shop);
            Add<SpriteRenderer>(Obj("not_ready", shop), r => r.sprite = Sprite.Blank("_ui/shop_not_ready"));
            Add<ShopOpen>(Button("shop_button", shop));
            foreach (string kind in new[] { "bgm", "sound" })
            {
                // bgm sits at y 1 and sound at y 0, with the reset button below at -1 and the shop
                // row above at 2.
                GameObject g = Obj(kind, setting, 0f, kind == "bgm" ? 1f : 0f, -0.1f);
                Add<SpriteRenderer>(Obj("on", g), r => r.sprite = Sprite.Blank("_ui/" + kind + "_on"));
                Add<SpriteRenderer>(Obj("off", g), r => r.sprite = Sprite.Blank("_ui/" + kind + "_off"));
                // The kind string picks the MusicType, BGM or SOUND.
                Add<MusicSetting>(Button("toggle", g, 0f, 0f, -0.1f), m => m.type = kind == "bgm" ? MusicSetting.MusicType.BGM : MusicSetting.MusicType.SOUND);
            }
            Add<ResetGame>(Button("reset", setting, 0f, -1f, -0.1f));
            GameObject close = Button("close", setting, 1.5f, 2.5f, -0.1f, 0.5f, 0.5f);
            Add<Close>(close);
            Add<PlaySound>(close, p => p.type = SoundManager.SoundType.CLOSE);
            // Starts hidden; StartGame later gives this object to the settings button's Setting
            // component.
            setting.SetActive(false);
        }

        /// <summary>The shop: the player's gold and the gold packs' prices and bonuses.</summary>
        private static void ShopPanel(GameObject camera)
        {
            GameObject shop = Obj("shop_data", camera, 0f, 0f, 2.5f);
            Tween(shop, playIn: new[] { ScaleIn(shop) }, playOut: new[] { Hide(shop) });
            Add<SpriteRenderer>(shop, r => r.sprite = Sprite.Blank("_ui/shop_bg"));
            GameObject myCoin = Obj("my_coin", shop, 0f, 3f, -0.1f);
            Add<CoinCount>(Label("coin", myCoin).gameObject);
            // Bonus values by product index. IAPProductsID must hold no more than four ids,
            // because bonus[i] is read for each one.
            int[] bonus = { 0, 10, 20, 30 };
            for (int i = 0; i < GameData.IAPProductsID.Length; i++)
            {
                // Rows step down by 1 from y 1.5: 1.5, 0.5, -0.5 and -1.5.
                GameObject item = Obj("gold_" + i, shop, 0f, 1.5f - i, -0.1f);
                // id and per are copied into per-pass locals so that each lambda keeps its own
                // product's values.
                string id = GameData.IAPProductsID[i];
                Add<Price>(Label("price", item, "", 1f, 0f).gameObject, p => p.product_id = id);
                int per = bonus[i];
                Add<ShopBonus>(Label("bonus", item, "", -1f, 0f).gameObject, b => b.per = per);
            }
            GameObject close = Button("close", shop, 1.5f, 3.5f, -0.2f, 0.5f, 0.5f);
            // Closing only broadcasts PlayOut, whose Hide action puts the shop away.
            Tween(close, mouse: new[] { Broadcast(shop, "PlayOut") });
            shop.SetActive(false);
        }

        /// <summary>The friends' score strip: five slots of name, picture and score.</summary>
        private static void ScoreStrip(GameObject camera, float x, float y)
        {
            GameObject score = Obj("score", camera, x, y, 4f);
            Add<ShowScore>(score);
            GameObject bottom = Obj("bottom", score);
            for (int i = 1; i <= 5; i++)
            {
                // Slots 1 to 5 sit at x -2.2, -1.1, 0, 1.1 and 2.2, spaced 1.1 apart, and each is
                // named by its number.
                GameObject slot = Obj(i.ToString(), bottom, -2.2f + (i - 1) * 1.1f, 0f);
                Add<SetScoreName>(Label("name", slot, "", 0f, -0.5f).gameObject);
                GameObject user = Obj("user", slot);
                // The empty lambda leaves the sprite unset, and MakeSprite goes on the same
                // object.
                Add<SpriteRenderer>(Obj("pic", user), r => { }).gameObject.AddComponent<MakeSprite>();
                Label("score", slot, "", 0f, 0.5f);
                // ShowScore only shows the slots it fills.
                slot.SetActive(false);
            }
        }

        /// <summary>
        /// Transform.Find returns null for a missing path, so reading .gameObject then throws a
        /// NullReferenceException.
        /// </summary>
        private static GameObject Find(GameObject root, string path) { return root.transform.Find(path).gameObject; }
    }
}
