/*
 * Starts the app. On the first Start of the process it schedules five local notifications and
 * signs in to the social service. The static gameActive flag keeps later Starts from doing this
 * again. It grants starting gold once per install and forwards Update, OnGUI and scene-load events
 * to the Global singleton.
 */
using UnityEngine;

public class Main : MonoBehaviour
{
    void Start()
    {
        NotificationController nct = NotificationController.GetInstance();

        if (nct != null)
        {
            // gameActive is static, so it stays set across scene loads within one run.
            if (GameManager.gameActive == false)
            {
                GameManager.gameActive = true;

                nct.LocalNotifyScheduleAddOrReplace("day01", Const.NOTIFICATION_DAY_1_COOLDOWN, _.T(TextDB.TextType.NOTIFICATION_DAY_1));
                nct.LocalNotifyScheduleAddOrReplace("day02", Const.NOTIFICATION_DAY_2_COOLDOWN, _.T(TextDB.TextType.NOTIFICATION_DAY_2));
                nct.LocalNotifyScheduleAddOrReplace("day03", Const.NOTIFICATION_DAY_3_COOLDOWN, _.T(TextDB.TextType.NOTIFICATION_DAY_3));
                nct.LocalNotifyScheduleAddOrReplace("day04", Const.NOTIFICATION_DAY_4_COOLDOWN, _.T(TextDB.TextType.NOTIFICATION_DAY_4));
                nct.LocalNotifyScheduleAddOrReplace("day05", Const.NOTIFICATION_DAY_5_COOLDOWN, _.T(TextDB.TextType.NOTIFICATION_DAY_5));

                // Signs in for the achievements and the leaderboard that SaveGame reports.
                Pritaza.GameSocial.Authenticate(null);

            }
        }

        // The first_play key is written here, and only when missing, so the gold grant happens
        // once. The grant is FIRST_PLAY_GOT_HINT times the cost of one hint.
        if (!PlayerPrefs.HasKey("first_play"))
        {
            PlayerPrefs.SetInt("first_play", 1);
            Utils.setGameData(-1, Const.FIRST_PLAY_GOT_HINT * Const.HINT);
        }
    }

   	void Update ()
	{
	    Global.getInst.Update();
	}

    void OnGUI()
    {
        Global.getInst.OnGUI();
    }

    void OnLevelWasLoaded()
    {
        Global.getInst.wasLoad();
    }
}
