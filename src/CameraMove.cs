/*
 * Enables the BoxCollider2D on the main camera's move_camera child.
 */
using UnityEngine;

public class CameraMove : MonoBehaviour {
	
	public void EnableMove(){
		Camera.main.transform.Find ("move_camera").GetComponent<BoxCollider2D> ().enabled = true;
	}
	
}
