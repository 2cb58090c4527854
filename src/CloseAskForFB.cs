/*
 * On click, hides its parent. It then fades in, unless go_to_map is HouseSelectMenu, in which case
 * it fades out.
 */
using UnityEngine;

public class CloseAskForFB : MonoBehaviour {

	void OnMouseUpAsButton(){
		this.transform.parent.gameObject.BroadcastMessage ("PlayOut");
		if (Global.getInst.getGameManager().go_to_map != "HouseSelectMenu") {
			Camera.main.transform.Find ("fade").BroadcastMessage ("PlayIn");
		} else {
			Camera.main.transform.Find ("fade").BroadcastMessage ("PlayOut");
		}
	}
}
