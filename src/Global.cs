using UnityEngine;

/// <summary>
/// Entry point to the managers. The first use of getInst creates them and calls their init in the
/// order their code needs; the instance lives as long as the app.
/// </summary>
public class Global
{
    private static Global inst_ = null;

    private GameManager game_manager_;
    private SoundManager sound_manager_;
    private ControllerManager controller_manager_;
    private SceneManager scene_manager_;

    public static Global getInst
    {
        get
        {
            if (inst_ == null)
            {
                // Stored before init, because SceneManager.init calls back into getInst.
                inst_ = new Global();
                inst_.init();
            }
            return inst_;
        }
    }

    private void init()
    {
        game_manager_ = new GameManager();
        sound_manager_ = new SoundManager();
        controller_manager_ = new ControllerManager();
        scene_manager_ = new SceneManager();

        game_manager_.init();

        // One house per number; house n sits at index n - 1.
        game_manager_.house_data.Add(new House1DB());
        game_manager_.house_data.Add(new House2DB());
        game_manager_.house_data.Add(new House3DB());
        game_manager_.house_data.Add(new House4DB());
        game_manager_.house_data.Add(new House5DB());
        game_manager_.house_data.Add(new House6DB());
        game_manager_.house_data.Add(new House7DB());
        game_manager_.house_data.Add(new House8DB());

        // Resumes the saved house at its last room.
        game_manager_.setLastRoom();

        sound_manager_.init();
        controller_manager_.init();
        scene_manager_.init();
    }

    /// <summary>
    /// The device language as a two-letter code, such as "fr".
    /// </summary>
    public static string getLanguage()
    {
        string lang = Pritaza.Native.GetSystemLanguage();
        if (string.IsNullOrEmpty(lang) || lang.Length < 2)
        {
            return "en";
        }
        return lang.Substring(0, 2).ToLower();
    }

    public GameManager getGameManager()
    {
        return game_manager_;
    }

    public SoundManager getSoundManager()
    {
        return sound_manager_;
    }

    public SceneManager getSceneManager()
    {
        return scene_manager_;
    }

    public ControllerManager getControllerManager()
    {
        return controller_manager_;
    }

    public void Update()
    {
        controller_manager_.update();
    }

    public void OnGUI()
    {
    }

    public void wasLoad()
    {
        scene_manager_.wasLoad();
    }

    /// <summary>
    /// The glow played over the hint counter when hints are given; null in scenes without one.
    /// </summary>
    public GameObject GetHintAura()
    {
        if (Camera.main == null) return null;
        Transform aura = Camera.main.transform.Find("hint_aura");
        return aura != null ? aura.gameObject : null;
    }

    /// <summary>
    /// The share button shown in this scene, or null.
    /// </summary>
    public GameObject GetShareButton()
    {
        if (Camera.main == null) return null;
        ShareButton button = Camera.main.GetComponentInChildren<ShareButton>();
        return button != null ? button.gameObject : null;
    }

    /// <summary>
    /// Asks Android's package manager whether an app can be launched.
    /// </summary>
    public bool isPackageInstalled(string package_name)
    {
        try
        {
            AndroidJavaObject activity = new AndroidJavaClass("com.unity3d.player.UnityPlayer").GetStatic<AndroidJavaObject>("currentActivity");
            AndroidJavaObject manager = activity.Call<AndroidJavaObject>("getPackageManager");
            return manager.Call<AndroidJavaObject>("getLaunchIntentForPackage", package_name) != null;
        }
        catch (AndroidJavaException)
        {
            return false;
        }
    }
}
