/*
 * Starts sharing through fbm from four places and shows whether a share reward is available.
 * UpdateShareButton compares the stored next_share time with now. Once that time has passed, it
 * lights the button, shows the plus-hint label and raises the MENU text; before it, the MENU text
 * sits lower. A click shows the wait overlay, plays a sound and makes the share call that matches
 * type.
 */
using fbm;
using System;
using UnityEngine;

public class ShareButton : MonoBehaviour
{
	public ShareButton.ShareType type;

	private void Start()
	{
		this.UpdateShareButton();
	}

	public void UpdateShareButton()
	{
		Transform light = base.transform.Find("light");
		Transform text_point = base.transform.Find("text_point");
		// The light and label start hidden and blank, and only the time check below turns them on.
		// With no next_share stored, they stay off and the MENU text is not moved.
		if (light != null)
		{
			light.gameObject.SetActive(false);
			text_point.GetComponent<TextMesh>().text = string.Empty;
		}
		if (Utils.getHash("next_share") != null)
		{
			string next_time = Utils.getHash("next_share").ToString();
			string cur_time = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
			// Both times use the yyyy-MM-dd HH:mm:ss layout, so string order matches time order.
			// This holds only while next_share is stored in that same layout.
			if (cur_time.CompareTo(next_time) < 0)
			{
				if (this.type == ShareButton.ShareType.MENU)
				{
					base.transform.Find("text").transform.localPosition = new Vector3(0.25f, -0.02f);
					return;
				}
			}
			else
			{
				if (light != null)
				{
					light.gameObject.SetActive(true);
					text_point.GetComponent<TextMesh>().text = "+" + Const.SHARE_GOT_HINT;
				}
				if (this.type == ShareButton.ShareType.MENU)
				{
					base.transform.Find("text").transform.localPosition = new Vector3(0.25f, 0.15f);
				}
			}
		}
	}

	private void OnMouseUpAsButton()
	{
		// The wait overlay is optional in a scene, so it is shown only when found.
		if (Camera.main.transform.Find("wait") != null)
		{
			Camera.main.transform.Find("wait").gameObject.SetActive(true);
		}
		Global.getInst.getSoundManager().playAudioClip(SoundManager.SoundType.BUTTON, Camera.main.transform.position, Global.getInst.getSoundManager().sound_vol);
		if (this.type == ShareButton.ShareType.ROOM)
		{
			// The room message fills in this room's stars, the previous room number and the
			// player's total stars. The image name is star-n.png, where n is this room's star
			// count.
			fbm.fbm.instance.CallLoginForShare(Const.WEB_URL, _.T(TextDB.TextType.ROOM_CLEAN_NAME), _.T(TextDB.TextType.ROOM_CLEAN_CAPTION), string.Format(_.T(TextDB.TextType.ROOM_CLEAN_MESSAGE), Global.getInst.getGameManager().data.star, Utils.GetPreviousRoomNumber(), Utils.getGameData().star), "#linemaze #selderio", string.Format(Const.FACEBOOK_SHARE_IMAGE, Global.getLanguage(), "star-" + Global.getInst.getGameManager().data.star + ".png"), "play", Const.WEB_URL, true);
			return;
		}
		if (this.type == ShareButton.ShareType.HOUSE)
		{
			// HOUSE builds the story link from play_house, while GAME below uses the current
			// house. Both link to the house's short name plus .html.
			fbm.fbm.instance.CallLoginForShareStory("/me/line-maze:complete", new string[]
			{
				"episode"
			}, new string[]
			{
				string.Format(Const.FACEBOOK_SHARE_STORY, Global.getLanguage(), Global.getInst.getGameManager().house_data[Global.getInst.getGameManager().play_house - 1].getShortName() + ".html")
			}, true, true);
			return;
		}
		if (this.type == ShareButton.ShareType.MENU)
		{
			fbm.fbm.instance.CallLoginForShare(Const.WEB_URL, string.Empty, string.Empty, string.Empty, _.T(TextDB.TextType.INVITE_TEXT), string.Empty, "play", Const.WEB_URL, true);
			return;
		}
		if (this.type == ShareButton.ShareType.GAME)
		{
			fbm.fbm.instance.CallLoginForShareInGame("/me/line-maze:complete", new string[]
			{
				"episode"
			}, new string[]
			{
				string.Format(Const.FACEBOOK_SHARE_STORY, Global.getLanguage(), Global.getInst.getGameManager().house_data[Global.getInst.getGameManager().getHouse() - 1].getShortName() + ".html")
			}, true, true);
			// Only the in-game share closes the maid UI, right after starting the share.
			MaidClose.CloseMaidUI(true);
		}
	}

	public enum ShareType
	{
		ROOM,
		HOUSE,
		MENU,
		GAME
	}
}
