/*
 * Uses the same one-time prompt test as FirstMap, but sets go_to_map to MainGame, fades in when
 * the prompt is skipped, and sets back_to_map to StartGame.
 */
using UnityEngine;

public class FirstPlay : MonoBehaviour {

	void OnMouseUpAsButton(){

		if (!Facebook.Unity.FB.IsLoggedIn && TAGManagerController.GetInstance().GetString("first_time_facebook_login", "true").Equals("true")  && !PlayerPrefs.HasKey ("ask_to_login")) {
			PlayerPrefs.SetInt ("ask_to_login", 1);     
			Global.getInst.getGameManager ().go_to_map = "MainGame";
			Camera.main.transform.Find ("first_play").BroadcastMessage ("PlayIn");
		} else {
			// Storing ask_to_login in both branches means the prompt shows at most once while
			// PlayerPrefs keeps the key.
			PlayerPrefs.SetInt ("ask_to_login", 1);     
			Camera.main.transform.Find("fade").BroadcastMessage("PlayIn");
		}
		Global.getInst.getGameManager ().back_to_map = "StartGame";
	}

}
