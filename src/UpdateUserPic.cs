/*
 * At start, pushes the user picture from fbm.fbm.instance to the pack, episode and level objects
 * by broadcasting UpdateSprite to each of them and their children. Any of the three not found in
 * the scene is skipped.
 */
using UnityEngine;

using fbm;

public class UpdateUserPic : MonoBehaviour
{

	void Start()
	{
          
		if(GameObject.Find("pack") != null){
			GameObject.Find ("pack").BroadcastMessage ("UpdateSprite", fbm.fbm.instance.GetUserPic ());
		}
		if (GameObject.Find ("episode") != null) {
			GameObject.Find ("episode").BroadcastMessage ("UpdateSprite", fbm.fbm.instance.GetUserPic ());
		}
		if (GameObject.Find ("level") != null) {
			GameObject.Find ("level").BroadcastMessage ("UpdateSprite", fbm.fbm.instance.GetUserPic ());
		}
	}

}
