/*
 * Reads the header's state_ to handle a back action. For pack or level it fades the screen out.
 * For episode it swaps the episode view for the pack view, broadcasts set "pack" to its parent and
 * stores pack as the new state. In every case it then moves the camera to (0, 0, -10).
 */
using UnityEngine;

public class Back : MonoBehaviour {
	string state;
	
	void miniback(){
		state = Camera.main.transform.Find ("main_ui").Find ("head").GetComponent<SetHeader>().state_;
		if (state == "pack") {
			Camera.main.transform.Find ("fade").BroadcastMessage ("PlayOut");  
		} else if (state == "episode") {
			GameObject.Find ("episode").BroadcastMessage ("PlayOut");
			GameObject.Find ("pack").BroadcastMessage ("PlayIn"); ;
			transform.parent.BroadcastMessage ("set", "pack");
			Camera.main.transform.Find ("main_ui").Find ("head").GetComponent<SetHeader>().state_ = "pack";
		} else if (state == "level") {
			Camera.main.transform.Find ("fade").BroadcastMessage ("PlayOut");
		}
		Camera.main.transform.position = new Vector3 (0, 0, -10);
		
	}
	
}
