/*
 * Controls the camera's fade object. Outside the main game, PlayFadeIn always fades in. Inside it,
 * back_to_map StartGame fades out, RoomSelect fades in, and any other value does nothing.
 */
using UnityEngine;

public class Fade : MonoBehaviour {
	void PlayFadeIn () {
		if (
			Global.getInst.getSceneManager ().getCurrentSceneType () ==
			SceneManager.SceneType.MAIN_GAME) {
			if (Global.getInst.getGameManager ().back_to_map == "StartGame") {
				Camera.main.transform.Find ("fade").BroadcastMessage ("PlayOut");  
			} else if (Global.getInst.getGameManager ().back_to_map == "RoomSelect") {
				Camera.main.transform.Find ("fade").BroadcastMessage ("PlayIn");  
			}
		} else {
			Camera.main.transform.Find ("fade").BroadcastMessage ("PlayIn");  
		}
		
	}
	
	void PlayFadeOut () {
		Camera.main.transform.Find ("fade").BroadcastMessage ("PlayOut");  
	}

}
