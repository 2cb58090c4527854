/*
 * Once the object's x scale drops below 0.05, saves the game and destroys the object immediately,
 * a single time.
 */
using UnityEngine;
using UnityEngine.UI;
public class MoveMaid : MonoBehaviour {
	public bool show;
	void Update () {
		if(transform.localScale.x < 0.05f && show == false) {
			Global.getInst.getGameManager().SaveGame();
			DestroyImmediate(transform.gameObject);
			show = true;
		}
	}
}
