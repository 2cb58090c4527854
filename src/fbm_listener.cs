/*
 * Receives the Facebook wrapper's result callbacks and turns them into scene updates. The wait
 * overlay, login button and score panel are found by name under the main camera, and the user
 * picture is broadcast to pack, episode or level objects. After init or login it requests user
 * data, the score list and friends. Login and share results also write one-time flags, the share
 * cooldown and hint gold through Utils, sharing that PlayerPrefs state with the rest of the game.
 */
using UnityEngine;
using fbm;
using Facebook.Unity;
using Pritaza;
using System;

public class fbm_listener : MonoBehaviour
{
    ////////////////////////////////////////////////////

    // Init fin
	void OnFBInited()
	{        
        // The main menu login button is looked up only in the start scene.
        if (Global.getInst.getSceneManager().getCurrentSceneType() == SceneManager.SceneType.START_GAME)
        {
            Camera.main.transform.Find("main_menu").Find("fb_button").GetComponent<FbLoginButton>().UpdateLogin();
        }
        
        if (FB.IsLoggedIn)
        {
            fbm.fbm.instance.getUserPicture(64);            
            fbm.fbm.instance.CallScore(50, Global.getInst.getGameManager().high_star, 64); // Graph callback: update score(if had score) and call friend score
            fbm.fbm.instance.CallFriends();
        }
	}


///////////////////////////////////////////////// fb login ///////////////////////////////////////////////
	// Login fin
	void OnFBLogined()
	{
        Def.GameData data = Utils.getGameData();
        // High_star is reloaded from the saved record so that the CallScore below posts the local
        // star total.
        Global.getInst.getGameManager().high_star = data.star;
        if (Camera.main.transform.Find("wait") != null) Camera.main.transform.Find("wait").gameObject.SetActive(false);
        fbm.fbm.instance.GetUserData();

        // The one-time login share runs only when the remote string is exactly "true" and the flag
        // is unset. The flag is set before the call, so it is never repeated even if the share
        // fails.
        if (TAGManagerController.GetInstance().GetString("first_time_facebook_post", "false").Equals("true") && Utils.getHash("first_fb_login") == null)
        {
            Utils.setHash("first_fb_login", true);
            fbm.fbm.instance.CallLoginForShare(Const.WEB_URL, "", "", "", _.T(TextDB.TextType.INVITE_TEXT), "", "play", Const.WEB_URL, false);
        }

        if (Global.getInst.getSceneManager().getCurrentSceneType() == SceneManager.SceneType.START_GAME)
        {
            // The go_to_map value picks where a start-scene login continues; for any other value
            // the scene is left as it is.
            if (Global.getInst.getGameManager().go_to_map == "MainGame")
            {
                int house_idx = Global.getInst.getGameManager().getHouse();
                Global.getInst.getGameManager().setRank(house_idx);
                Global.getInst.getSceneManager().loadScene("MainGame");
            }
            else if (Global.getInst.getGameManager().go_to_map == "HouseSelectMenu")
            {
                UnityEngine.SceneManagement.SceneManager.LoadScene("HouseSelectMenu");
            }
            else if (Global.getInst.getGameManager().go_to_map == "StartGame")
            {
                Transform login_display = Camera.main.transform.Find("first_play");
                if (login_display != null) login_display.gameObject.BroadcastMessage("PlayOut");
                Camera.main.transform.Find("main_menu").Find("fb_button").GetComponent<FbLoginButton>().UpdateLogin();
                GameObject hint_aura = Global.getInst.GetHintAura();
                hint_aura.SetActive(true);
                hint_aura.GetComponent<Animation>()["Aura_move"].time = 0;
                hint_aura.GetComponent<Animation>().Play();
                
            }
            // The login reward is granted once: gold grows by HINT times LOGIN_GOT_HINT, and only
            // when login happens in the start scene.
            if (Utils.getHash("first_hint_login") == null)
            {
                Utils.setHash("first_hint_login", true);
                Utils.setGameData(-1, Utils.getGameData().gold + Const.HINT * Const.LOGIN_GOT_HINT);
            }
        }
        fbm.fbm.instance.CallScore(50, Global.getInst.getGameManager().high_star, 64); // Graph callback: update score(if had score) and call friend score
        fbm.fbm.instance.CallFriends();
	}
	
	// Login fail
	void OnFBLoginFail()
	{
        if (Camera.main.transform.Find("wait") != null)   Camera.main.transform.Find("wait").gameObject.SetActive(false);
	}

    void OnFBLogouted()
    {
        Camera.main.transform.Find("main_menu").Find("fb_button").GetComponent<FbLoginButton>().UpdateLogin();
        Camera.main.transform.Find("score").GetComponent<ShowScore>().ShowGuest();
    }

    ///////////////////////////////////////////////// fb user /////////////////////////////////////////////////
    // Get userName fin
    void OnUserNameReady()
    {
    }

    void OnUserNameFail()
    {
    }


    // Get userPic fin
    void OnUserPicReady()
    {
        if (GameObject.Find("pack") != null) GameObject.Find("pack").BroadcastMessage("UpdateSprite", fbm.fbm.instance.GetUserPic());
        if (GameObject.Find("episode") != null) GameObject.Find("episode").BroadcastMessage("UpdateSprite", fbm.fbm.instance.GetUserPic());
        if (GameObject.Find("level") != null) GameObject.Find("level").BroadcastMessage("UpdateSprite", fbm.fbm.instance.GetUserPic());
    }

    void OnUserPicFail()
    {
    }

///////////////////////////////////////////////// fb score ///////////////////////////////////////////////
    // Get score fin
    void OnScoreFin()
    {
        // The score panel is shown after a game has ended or on the start scene, and only if the
        // object exists.
        if ((Global.getInst.getGameManager().end_game && Camera.main.transform.Find("score") != null) ||
            (Global.getInst.getSceneManager().isSceneStartGame() && Camera.main.transform.Find("score") != null))
        {
            Camera.main.transform.Find("score").gameObject.SetActive(true);
            Camera.main.transform.Find("score").GetComponent<ShowScore>().UpdateShowScore();
        }
    }
    
    // UpdateScore fin
    void OnUpdateScoreFin()
    {
        if (Camera.main.transform.Find("score") != null)
        {
            Camera.main.transform.Find("score").GetComponent<ShowScore>().UpdateShowScore();
        }
    }

    void OnUpdateScoreFail()
    {
    }
       

/////////////////////////////////////////////////////// Share ///////////////////////////////////////////////////////

    // Share fin
    void OnShareFin()
    {
        if (Camera.main.transform.Find("wait") != null) Camera.main.transform.Find("wait").gameObject.SetActive(false);

        if (Global.getInst.getSceneManager().getCurrentSceneType() == SceneManager.SceneType.MAIN_GAME)
        {
            TrackerController.GetTracker().SendEvent("post_room", Utils.GetPreviousRoomNumber(), string.Empty, 0L);
            // Only the existence of "ShareGiveReward" matters, not its value; without it the
            // cooldown still restarts but no hints are given.
            if (PlayerPrefs.HasKey("ShareGiveReward"))            
                TryUpdateShareHint(true);            
            else            
                TryUpdateShareHint(false);            
        }
        

        if (Global.getInst.getSceneManager().getCurrentSceneType() == SceneManager.SceneType.START_GAME)
        {
            if (PlayerPrefs.HasKey("ShareGiveReward"))            
                TryUpdateShareHint(true);            
            else
                TryUpdateShareHint(false);            
        }
    }

    // Share fail
    void OnShareFail()
    {
        if (Camera.main.transform.Find("wait") != null) { Camera.main.transform.Find("wait").gameObject.SetActive(false); }
    }

    void OnShareStoryFin()
    {
        if (Camera.main.transform.Find("wait") != null) Camera.main.transform.Find("wait").gameObject.SetActive(false);

        if (Global.getInst.getSceneManager().getCurrentSceneType() == SceneManager.SceneType.MAIN_GAME)
        {
            TrackerController.GetTracker().SendEvent("post_house", Global.getInst.getGameManager().house_data[Global.getInst.getGameManager().play_house - 1].getShortName(), string.Empty, 0L);
            // A story share from the game scene also closes the maid UI and logs the house short
            // name.
            MaidClose.CloseMaidUI(true);
            if (PlayerPrefs.HasKey("ShareGiveReward"))
                TryUpdateShareHint(true);
            else
                TryUpdateShareHint(false);
        }


        if (Global.getInst.getSceneManager().getCurrentSceneType() == SceneManager.SceneType.START_GAME)
        {
            if (PlayerPrefs.HasKey("ShareGiveReward"))
                TryUpdateShareHint(true);
            else
                TryUpdateShareHint(false);
        }
    }

    void OnShareStoryFail()
    {
        if (Camera.main.transform.Find("wait") != null) { Camera.main.transform.Find("wait").gameObject.SetActive(false); }
        // Replays the share panel's entry tween after a failed story share.
        Global.getInst.getGameManager().share.GetComponent<tween>().ActiveBeforePlayIn();
    }

    /// <summary>
    /// Enforces the share cooldown. Timestamps use a fixed-width, zero-padded 24-hour format, so
    /// comparing them as strings matches chronological order. Before the stored time it returns
    /// without touching the button. Otherwise the next time becomes now plus SHARE_COOLDOWN_TIME
    /// seconds; with giveHint, gold also grows by HINT times SHARE_GOT_HINT and the hint aura
    /// replays.
    /// </summary>
    void TryUpdateShareHint(bool giveHint=true)
    {
        Def.GameData data = Utils.getGameData();
        if (Utils.getHash("next_share") != null)
        {
            string next_time = Utils.getHash("next_share").ToString();
            string cur_time = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            if (cur_time.CompareTo(next_time) < 0) return;
        }
        int coin = data.gold;
        TimeSpan add_time = TimeSpan.FromSeconds(Const.SHARE_COOLDOWN_TIME);
        if (giveHint)
        {
            Utils.setHash("next_share", System.DateTime.Now.Add(add_time).ToString("yyyy-MM-dd HH:mm:ss"));
            Utils.setGameData(-1, coin + Const.HINT * Const.SHARE_GOT_HINT);
            GameObject hint_aura = Global.getInst.GetHintAura();
            if (hint_aura != null)
            {
                hint_aura.SetActive(true);
                hint_aura.GetComponent<Animation>()["Aura_move"].time = 0;
                hint_aura.GetComponent<Animation>().Play();
            }
        }
        else
        {
            Utils.setHash("next_share", System.DateTime.Now.Add(add_time).ToString("yyyy-MM-dd HH:mm:ss"));
        }

        GameObject go_sharebutton = Global.getInst.GetShareButton();
        if (go_sharebutton != null)
        {
            go_sharebutton.GetComponent<ShareButton>().UpdateShareButton();
        }

    }
}
