/*
 * Broadcasts PlayIn and then MoveToRoom to the object named level and its children.
 */
using UnityEngine;

public class Load : MonoBehaviour {
	void LoadLevel () {
	
		GameObject.Find("level").BroadcastMessage ("PlayIn");
		GameObject.Find("level").BroadcastMessage ("MoveToRoom");
	
	}
	
}
