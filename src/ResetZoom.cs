/*
 * On click, returns the stage's pinch zoom to its default position with a zoom sound. If the zoom
 * reports that no reset is needed, it plays in the no-zoom notice instead.
 */
using UnityEngine;

public class ResetZoom : MonoBehaviour
{
	private void OnMouseUpAsButton()
	{
		if (GameObject.Find("stage").GetComponent<PinchZoom>().CheckNeedResetPosition())
		{
			Global.getInst.getSoundManager().playAudioClip(SoundManager.SoundType.ZOOM, Camera.main.transform.position, Global.getInst.getSoundManager().sound_vol);
			GameObject.Find("stage").GetComponent<PinchZoom>().ResetPosition();
			return;
		}
		Global.getInst.getGameManager().no_zoom.GetComponent<tween>().ActiveBeforePlayIn();
	}
}
