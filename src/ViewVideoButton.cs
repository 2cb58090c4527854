/*
 * Labels a video-ad button with its hint reward and shows it only when the ad controller is ready
 * and has showings left; a click plays the ad under the same test.
 */
using UnityEngine;

public class ViewVideoButton : MonoBehaviour {
    void Start()
    {
        transform.Find("text_point").GetComponent<TextMesh>().text = "+" + Const.VIDEO_GOT_HINT;
        UpdateButton();
    }

    void OnMouseUpAsButton() {
        VideoAdsController controller = VideoAdsController.GetInstance();
        if (controller != null && controller.IsReady() && controller.GetVideoDisplayCount() > 0)
            VideoAdsController.GetInstance().ShowVideoAds();

        // Sent on every click, even when no ad is shown.
        TrackerController.GetTracker().SendEvent("VideoAds", "OnVideoClicked", string.Empty, 0L);
    }

    public void UpdateButton()
    {
        VideoAdsController controller = VideoAdsController.GetInstance();
        // With no controller the button keeps its current visibility.
        if (controller == null) return;
        gameObject.SetActive(controller.IsReady() && controller.GetVideoDisplayCount() > 0);
    }
}
