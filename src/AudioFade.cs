/*
 * Forwards PlayIn or PlayOut to the object named main_bgm and its children, and does nothing when
 * that object is absent.
 */
using UnityEngine;

public class AudioFade : MonoBehaviour {
	void PlayAudioIn () {

		GameObject obj = GameObject.Find ("main_bgm");
		if( obj != null )
			obj.BroadcastMessage ("PlayIn");
	}

	void PlayAudioOut () {
		GameObject obj = GameObject.Find ("main_bgm");
		if( obj != null )
			obj.BroadcastMessage ("PlayOut");
	}
}
