/*
 * A toggle button for background music or sound effects: a click flips its PlayerPrefs flag and
 * notifies the sound manager, and changePic shows the sibling "on" or "off" child to match.
 */
using UnityEngine;


public class MusicSetting : MonoBehaviour {

	public enum MusicType { 
		BGM	= 0,
		SOUND	= 1,
	}

	public MusicType type;
	
	// Use this for initialization
	void Start () {
		changePic();	
	}


	public void OnMouseUpAsButton () {
		if (type == MusicType.BGM) { 
			// An unset key reads as 1, so both settings count as on until they are first toggled.
			if(PlayerPrefs.GetInt("enable_bgm", 1) == 1) {
				PlayerPrefs.SetInt("enable_bgm", 0);
			}else {
				PlayerPrefs.SetInt("enable_bgm", 1);
			}

			Global.getInst.getSoundManager().UpdateMusic(1);

		} else {
			if(PlayerPrefs.GetInt("enable_sound", 1) == 1) {
				PlayerPrefs.SetInt("enable_sound", 0);
			}else {
				PlayerPrefs.SetInt("enable_sound", 1);
			}

			Global.getInst.getSoundManager().UpdateMusic(2);
		}
		changePic();
	}

	void changePic () {
		// Runs at Start and after each click, so the picture follows the saved flag across
		// sessions too.
		if (type == MusicType.BGM) {
			if(PlayerPrefs.GetInt("enable_bgm", 1) == 1) {
				transform.parent.Find("on").gameObject.SetActive(true);
				transform.parent.Find("off").gameObject.SetActive(false);
			}else {
				transform.parent.Find("on").gameObject.SetActive(false);
				transform.parent.Find("off").gameObject.SetActive(true);
			}
		} else {
			if(PlayerPrefs.GetInt("enable_sound", 1) == 1) {
				transform.parent.Find("on").gameObject.SetActive(true);
				transform.parent.Find("off").gameObject.SetActive(false);
			}else {
				transform.parent.Find("on").gameObject.SetActive(false);
				transform.parent.Find("off").gameObject.SetActive(true);
			}
		}
	}

}
