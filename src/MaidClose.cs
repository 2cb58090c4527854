/*
 * Handles the maid popup's close button and hides every popup. Clicking broadcasts PlayOut to the
 * popup children. The static CloseMaidUI deactivates each popup object on the game manager. When
 * the game has ended, it shows an interstitial ad first and finishes the game in that ad's
 * callback.
 */
using UnityEngine;

public class MaidClose : MonoBehaviour
{
    public bool open_rate;

    void OnMouseUpAsButton()
    {
        Global.getInst.getSoundManager().playAudioClip(SoundManager.SoundType.CLOSE, Camera.main.transform.position, Global.getInst.getSoundManager().sound_vol);

        // BroadcastMessage calls PlayOut on every component under the popup object that defines
        // it.
        Camera.main.transform.Find("popup").BroadcastMessage("PlayOut");
    }

    /// <summary>
    /// Forwards this button's open_rate setting to the static overload.
    /// </summary>
    public void CloseMaidUI()
    {
        CloseMaidUI(open_rate);
    }

    public static void CloseMaidUI(bool open)
    {
        Global.getInst.getGameManager().maid_notice.SetActive(false);

        Global.getInst.getGameManager().buy_lock.SetActive(false);
        Global.getInst.getGameManager().not_buy_yet.SetActive(false);
        Global.getInst.getGameManager().cant_buy.SetActive(false);
        Global.getInst.getGameManager().maid_thx.SetActive(false);
        Global.getInst.getGameManager().rate.SetActive(false);
        Global.getInst.getGameManager().share.SetActive(false);
        Global.getInst.getGameManager().no_way.SetActive(false);
        Global.getInst.getGameManager().no_lock.SetActive(false);

        Global.getInst.getGameManager().no_zoom.SetActive(false);
        Global.getInst.getGameManager().no_reset.SetActive(false);

        if (Global.getInst.getGameManager().end_game)
        {
            // EndGame(false) runs only from the ad's completion callback, so the game is finished
            // after the ad closes.
            InterstitialController.GetInstance().DoShowAds(() => OnCloseFinish());
        }
    }

    static private void OnCloseFinish()
    {
        Global.getInst.getGameManager().EndGame(false);
    }
}
