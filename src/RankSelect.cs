/*
 * Puts the play badge on one difficulty button in the main menu, chosen by the current house
 * number. A click hides the main menu and shows the camera child panel whose name matches the
 * clicked object.
 */
using UnityEngine;

public class RankSelect : MonoBehaviour
{
	private void Start()
	{
		int house = Global.getInst.getGameManager().getHouse();
		// Any house at or below 3 badges novice. Houses 4 and 5 badge beginner, and 6 or more
		// badge intermediate. Beginner sits under the right column and the other two under the
		// left.
		if (house <= 3)
		{
			Camera.main.transform.Find("main_menu").Find("left").Find("novice").Find("play").gameObject.SetActive(true);
			Camera.main.transform.Find("main_menu").Find("right").Find("beginner").Find("play").gameObject.SetActive(false);
			Camera.main.transform.Find("main_menu").Find("left").Find("intermediate").Find("play").gameObject.SetActive(false);
			return;
		}
		if (house <= 5)
		{
			Camera.main.transform.Find("main_menu").Find("left").Find("novice").Find("play").gameObject.SetActive(false);
			Camera.main.transform.Find("main_menu").Find("right").Find("beginner").Find("play").gameObject.SetActive(true);
			Camera.main.transform.Find("main_menu").Find("left").Find("intermediate").Find("play").gameObject.SetActive(false);
			return;
		}
		Camera.main.transform.Find("main_menu").Find("left").Find("novice").Find("play").gameObject.SetActive(false);
		Camera.main.transform.Find("main_menu").Find("right").Find("beginner").Find("play").gameObject.SetActive(false);
		Camera.main.transform.Find("main_menu").Find("left").Find("intermediate").Find("play").gameObject.SetActive(true);
	}

	private void OnMouseUpAsButton()
	{
		Global.getInst.getSoundManager().playAudioClip(SoundManager.SoundType.BUTTON, Camera.main.transform.position, Global.getInst.getSoundManager().sound_vol);
		Camera.main.transform.Find("main_menu").gameObject.SetActive(false);
		// The target panel is found by this object's own name, so the button and its panel must
		// share a name. Transform.Find returns null when nothing matches, and reading gameObject
		// from null then throws.
		Camera.main.transform.Find(base.transform.name).gameObject.SetActive(true);
	}
}
