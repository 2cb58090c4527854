/*
 * Handles main menu and social menu buttons. The enum set on each button object chooses the
 * action. The actions are: starting play, Facebook login or logout, opening the map, switching
 * between the two menus, and opening store, share or Facebook pages. GoToMap loads the house
 * select scene and unlocks the first house and its first room.
 */
using UnityEngine;
using System.Collections.Generic;

public class MainMenu : MonoBehaviour {

    public ButtonStage stage;

    public enum ButtonStage
    {
        PLAY, FB_LOGIN, GUEST, MAP, SOCIAL, BACK, RATE_US, OTHER_GAME, INVITE, FACEBOOK_PAGE
    }

    void OnMouseUpAsButton()
    {
        if(stage == ButtonStage.PLAY)
        {
            // Main.Start writes first_play as 1 when it is missing, so this branch runs only while
            // the key is absent or 0. It turns the tutorial on and opens the map.
            if (PlayerPrefs.GetInt("first_play", 0) == 0)
            {
                PlayerPrefs.SetInt("tutorial", 1);
                GoToMap();
            }
            else
            {
                CheckFacebookPermission();

                int h = Global.getInst.getGameManager().getHouse();
                int r = Global.getInst.getGameManager().getRoom();

                // If the current house or room is 1, play goes to the map. Otherwise it loads that
                // room directly.
                if (h == 1 || r == 1)
                {
                    GoToMap();
                }
                else
                {
                    // A room key stored as 1 is changed to 2 before entering the room. Other
                    // values are left alone.
                    if(PlayerPrefs.GetInt(Global.getInst.getGameManager().house_data[h - 1].getName() + "_" + r, 0) == 1)
                    {
                        PlayerPrefs.SetInt(Global.getInst.getGameManager().house_data[h - 1].getName() + "_" + r, 2);
                    }

                    Global.getInst.getGameManager().setHouse(h);
                    Global.getInst.getGameManager().setRoom(r);

                    Global.getInst.getSceneManager().loadScene("MainGame");
                }
            }
        }
        else if (stage == ButtonStage.FB_LOGIN)
        {
            // Does nothing until the SDK finishes initializing. Once it has, the same button logs
            // in when logged out and logs out when logged in.
            if (!Facebook.Unity.FB.IsInitialized)
                return;

            if(!Facebook.Unity.FB.IsLoggedIn)
            {
                // The go_to_map value and the wait overlay are set before login starts, so they
                // are in place when the login result arrives.
                Global.getInst.getGameManager().go_to_map = "StartGame";
                Camera.main.transform.Find("wait").gameObject.SetActive(true);
                fbm.fbm.instance.CallFBLogin(64, null, null);
            }
            else
            {
                fbm.fbm.instance.CallFBLogout();
            }
        }
        else if (stage == ButtonStage.GUEST || stage == ButtonStage.MAP)
        {
            if(stage == ButtonStage.MAP)
            {
                CheckFacebookPermission();
            }

            if (PlayerPrefs.GetInt("first_play", 0) == 0)
            {
                PlayerPrefs.SetInt("tutorial", 1);
            }

            GoToMap();
        }

        else if (stage == ButtonStage.SOCIAL)
        {
            Camera.main.transform.Find("social_menu").gameObject.SetActive(true);
            Camera.main.transform.Find("main_menu").gameObject.SetActive(false);
        }
        else if (stage == ButtonStage.BACK)
        {
            Camera.main.transform.Find("social_menu").gameObject.SetActive(false);
            Camera.main.transform.Find("main_menu").gameObject.SetActive(true);
        }
        else if (stage == ButtonStage.RATE_US)
        {
            TrackerController.GetTracker().SendEvent("rate_us", "rate_us", string.Empty, 0);
            Application.OpenURL("market://details?id=com.example.line");

            // If this is pressed inside the game scene, the maid popups are closed as well.
            if (Global.getInst.getSceneManager().isSceneMainGame())
            {
                MaidClose.CloseMaidUI(false);
            }
        }
        else if (stage == ButtonStage.OTHER_GAME)
        {
            TrackerController.GetTracker().SendEvent("more_games", "more_games", string.Empty, 0);
            Application.OpenURL("market://search?q=pub:ExampleStudio");
        }

        else if (stage == ButtonStage.INVITE)
        {
            TrackerController.GetTracker().SendEvent("tell_friend", "tell_friend", string.Empty, 0);
            Pritaza.Native.ShareText(_.T(TextDB.TextType.INVITE_TEXT), "I found new awesome puzzle game!!", "Share");
        }

        else if (stage == ButtonStage.FACEBOOK_PAGE)
        {
            TrackerController.GetTracker().SendEvent("facebook_page", "facebook_page", string.Empty, 0);

            // https://developers.facebook.com/docs/android/scoped_intent_uri/
            float time = Time.timeSinceLevelLoad;
            Application.OpenURL("fb://page/" + Const.FACEBOOK_FAN_PAGE_ID);

            if (Time.timeSinceLevelLoad - time <= 1.0f)
            {
                Application.OpenURL(Const.FACEBOOK_FAN_PAGE_URL);
            }
        }
    }

    #region private method
    private void GoToMap()
    {
        // The unlock keys are set after the scene load is requested. Each key is raised from 0 to
        // 1 only, so higher values stay unchanged.
        Global.getInst.getSceneManager().loadScene("HouseSelectMenu");

        if (PlayerPrefs.GetInt(Global.getInst.getGameManager().house_data[0].getName() + "_stat", 0) == 0)
        {
            PlayerPrefs.SetInt(Global.getInst.getGameManager().house_data[0].getName() + "_stat", 1);
        }

        if (PlayerPrefs.GetInt(Global.getInst.getGameManager().house_data[0].getName() + "_1", 0) == 0)
        {
            PlayerPrefs.SetInt(Global.getInst.getGameManager().house_data[0].getName() + "_1", 1);
        }
    }

    /// <summary>
    /// Asks for the friends permission once while logged in, until a successful reply is recorded.
    /// </summary>
    private void CheckFacebookPermission()
    {
        if(Facebook.Unity.FB.IsLoggedIn && PlayerPrefs.GetInt("user_friends_permission", 0) == 0)
        {
            Facebook.Unity.FB.LogInWithReadPermissions( new List<string>() { "user_friends" }, GetMorePermissionCallback);
        }
    }

    private void GetMorePermissionCallback(Facebook.Unity.ILoginResult result)
    {
        // Only a result with no error sets the flag, so a failed or refused request is asked again
        // next time.
        if(result.Error == null)
        {
            PlayerPrefs.SetInt("user_friends_permission", 1);
        }
    }
    #endregion
}
