using UnityEngine;

// One control per SceneManager.SceneType. Taps reach the buttons' own scripts through OnMouse
// messages, so controlMouse has nothing to do; controlKeyboard handles Android's back key
// (KeyCode.Escape).

/// <summary>
/// Title: back closes an open sub-menu, else quits the app.
/// </summary>
public class ControlStartGame : iControl
{
    public void controlMouse()
    {
    }

    public void controlKeyboard()
    {
        if (!Input.GetKeyDown(KeyCode.Escape)) return;

        Transform social = Camera.main.transform.Find("social_menu");
        Transform login = Camera.main.transform.Find("login_menu");
        if ((social != null && social.gameObject.activeSelf) || (login != null && login.gameObject.activeSelf))
        {
            if (social != null) social.gameObject.SetActive(false);
            if (login != null) login.gameObject.SetActive(false);
            Camera.main.transform.Find("main_menu").gameObject.SetActive(true);
        }
        else
        {
            Application.Quit();
        }
    }
}

/// <summary>
/// No HouseSelect scene exists in this build.
/// </summary>
public class ControlHouseSelect : iControl
{
    public void controlMouse()
    {
    }

    public void controlKeyboard()
    {
    }
}

/// <summary>
/// No RoomSelect scene exists in this build.
/// </summary>
public class ControlRoomSelect : iControl
{
    public void controlMouse()
    {
    }

    public void controlKeyboard()
    {
    }
}

/// <summary>
/// Game: back does what the back button of main_ui does (Fade.PlayFadeIn).
/// </summary>
public class ControlMainGame : iControl
{
    public void controlMouse()
    {
    }

    public void controlKeyboard()
    {
        if (!Input.GetKeyDown(KeyCode.Escape)) return;

        Transform back = Camera.main.transform.Find("main_ui/back");
        if (back != null) back.gameObject.SendMessage("PlayFadeIn");
    }
}

/// <summary>
/// Map: back does what the back button of main_ui does (Back.miniback).
/// </summary>
public class ControlHouseSelectMenu : iControl
{
    public void controlMouse()
    {
    }

    public void controlKeyboard()
    {
        if (!Input.GetKeyDown(KeyCode.Escape)) return;

        Transform back = Camera.main.transform.Find("main_ui/back");
        if (back != null) back.gameObject.SendMessage("miniback");
    }
}

/// <summary>
/// No Language scene exists in this build.
/// </summary>
public class ControlLanguage : iControl
{
    public void controlMouse()
    {
    }

    public void controlKeyboard()
    {
    }
}
