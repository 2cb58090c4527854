/*
 * On click, shows the first_play login prompt to a logged-out player when
 * first_time_facebook_login reads true and ask_to_login is unset, and sets go_to_map to
 * HouseSelectMenu. Otherwise it fades out. Either way ask_to_login is stored and back_to_map
 * becomes RoomSelect.
 */
using UnityEngine;

public class FirstMap : MonoBehaviour {

	void OnMouseUpAsButton(){
	
		if (!Facebook.Unity.FB.IsLoggedIn && TAGManagerController.GetInstance().GetString("first_time_facebook_login", "true").Equals("true")  && !PlayerPrefs.HasKey ("ask_to_login")) {
			PlayerPrefs.SetInt ("ask_to_login", 1);     
			Global.getInst.getGameManager ().go_to_map = "HouseSelectMenu";
			Camera.main.transform.Find ("first_play").BroadcastMessage ("PlayIn");
		} else {
			PlayerPrefs.SetInt ("ask_to_login", 1);     
			Camera.main.transform.Find("fade").BroadcastMessage("PlayOut");
		}
		Global.getInst.getGameManager ().back_to_map = "RoomSelect";
	}

}
