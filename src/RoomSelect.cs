/*
 * Builds one room tile on the room-select screen from the house's room data and the saved room
 * state. It also opens and closes a fan of friend pictures around the tile. init needs the tile
 * named with its room number and the star lists on RoomLoad already filled.
 */
using fbm;
using System.Collections.Generic;
using UnityEngine;

public class RoomSelect : MonoBehaviour
{
	private GameObject room_unlock;

	/// <summary>
	/// One-based room number, parsed from the tile's name.
	/// </summary>
	public int room_idx;

	private List<string> friends;

	public bool showFriends;

	/// <summary>
	/// Each toggle clears this flag, and nothing in this class sets it back to true. A further
	/// toggle is accepted only after something outside resets it.
	/// </summary>
	public bool showFriends_Ready = true;

	private void Start()
	{
	}

	/// <summary>
	/// The friends list may be null or empty. init can run again, as RoomUnlock does after an
	/// unlock, because every branch sets the same children.
	/// </summary>
	public void init(List<string> friends)
	{
		this.friends = friends;
		base.transform.Find("number").GetComponent<SpriteNumber>().Set(base.transform.name);
		this.room_idx = int.Parse(base.transform.name);
		this.room_unlock = Camera.main.transform.Find("room_unlock").gameObject;
		Def.RoomData room = Global.getInst.getGameManager().house_data[Global.getInst.getGameManager().getHouse() - 1].getRoom(this.room_idx);
		// getRoomSave takes a zero-based index, hence room_idx - 1. getRoom above takes the
		// one-based number.
		int room_save = Global.getInst.getGameManager().getHouseSave(Global.getInst.getGameManager().getHouse()).getRoomSave(this.room_idx - 1);
		base.transform.Find("star_count").GetComponent<SpriteRenderer>().sprite = Camera.main.GetComponent<RoomLoad>().star[room.star - 1];
		// Save states 1 and 2 show an open, uncleared room. State 3 shows a cleared room with the
		// pass star and crown, and any other value shows the lock. Only the image that is made
		// active receives the RoomSelectEnter target.
		if (room_save == 1 || room_save == 2)
		{
			base.transform.Find("number").gameObject.SetActive(true);
			base.transform.Find("img").Find("lock").gameObject.SetActive(false);
			base.transform.Find("img").Find("clear").gameObject.SetActive(false);
			base.transform.Find("img").Find("normal").gameObject.SetActive(true);
			base.transform.Find("star").Find("normal").gameObject.SetActive(true);
			base.transform.Find("star").Find("pass").gameObject.SetActive(false);
			base.transform.Find("cross").Find("normal").gameObject.SetActive(true);
			base.transform.Find("cross").Find("pass").gameObject.SetActive(false);
			base.transform.Find("crown").gameObject.SetActive(false);
			base.transform.Find("img").Find("normal").GetComponent<RoomSelectEnter>().room_idx = this.room_idx;
			base.transform.Find("img").Find("normal").GetComponent<RoomSelectEnter>().room_unlock = this.room_unlock;
		}
		else if (room_save == 3)
		{
			base.transform.Find("star_count").GetComponent<SpriteRenderer>().sprite = Camera.main.GetComponent<RoomLoad>().star_pass[room.star - 1];
			base.transform.Find("number").gameObject.SetActive(true);
			base.transform.Find("img").Find("lock").gameObject.SetActive(false);
			base.transform.Find("img").Find("clear").gameObject.SetActive(true);
			base.transform.Find("img").Find("normal").gameObject.SetActive(false);
			base.transform.Find("star").Find("normal").gameObject.SetActive(false);
			base.transform.Find("star").Find("pass").gameObject.SetActive(true);
			base.transform.Find("cross").Find("normal").gameObject.SetActive(false);
			base.transform.Find("cross").Find("pass").gameObject.SetActive(true);
			base.transform.Find("crown").gameObject.SetActive(true);
			base.transform.Find("img").Find("clear").GetComponent<RoomSelectEnter>().room_idx = this.room_idx;
			base.transform.Find("img").Find("clear").GetComponent<RoomSelectEnter>().room_unlock = this.room_unlock;
		}
		else
		{
			base.transform.Find("number").gameObject.SetActive(false);
			base.transform.Find("img").Find("lock").gameObject.SetActive(true);
			base.transform.Find("img").Find("clear").gameObject.SetActive(false);
			base.transform.Find("img").Find("normal").gameObject.SetActive(false);
			base.transform.Find("star").Find("normal").gameObject.SetActive(true);
			base.transform.Find("star").Find("pass").gameObject.SetActive(false);
			base.transform.Find("cross").Find("normal").gameObject.SetActive(true);
			base.transform.Find("cross").Find("pass").gameObject.SetActive(false);
			base.transform.Find("crown").gameObject.SetActive(false);
			base.transform.Find("img").Find("lock").GetComponent<RoomSelectEnter>().room_idx = this.room_idx;
			base.transform.Find("img").Find("lock").GetComponent<RoomSelectEnter>().room_unlock = this.room_unlock;
		}
		// The user marker appears only on the tile of the room currently selected in the game
		// manager.
		if (Global.getInst.getGameManager().getRoom() == int.Parse(base.transform.name))
		{
			base.transform.Find("user").gameObject.SetActive(true);
		}
		else
		{
			base.transform.Find("user").gameObject.SetActive(false);
		}
		Transform pic = base.transform.Find("friends");
		// The tile itself shows only the first friend. ShowFriends fans out the rest.
		if (this.friends != null && this.friends.Count > 0)
		{
			pic.GetComponent<RoomFriends>().UpdateData(this.friends[0]);
			pic.gameObject.SetActive(true);
			return;
		}
		pic.gameObject.SetActive(false);
	}

	public void ShowFriends()
	{
		if (this.friends != null && this.friends.Count > 0)
		{
			int count = this.friends.Count;
			// Six friends are shown at most. Index 0 is already on the tile's own friends picture,
			// so slots 1 to 5 are created.
			if (count > 6)
			{
				count = 6;
			}
			if (!this.showFriends && this.showFriends_Ready)
			{
				this.showFriends_Ready = false;
				this.showFriends = true;
				for (int i = 1; i < count; i++)
				{
                    GameObject slot = Instantiate(Resources.Load("_model/friend_slot")) as GameObject;
					slot.transform.parent = base.transform;
					slot.transform.localPosition = new Vector3(0.65f, 0.15f, -0.4f + 0.01f * i);
					// Slots are named f_1, f_2 and so on, so the closing branch can find them
					// again by name.
					slot.name = "f_" + i.ToString();
					// Slot 1 gets radian -0.75, slot 2 gets -1.75, and so on. Each slot also sits
					// 0.01 further along z.
					slot.GetComponent<ShowFriendsButton>().radian = -(i - 0.25f);
					slot.GetComponent<RoomFriends>().UpdateData(this.friends[i]);
				}
				return;
			}
			if (this.showFriends_Ready)
			{
				this.showFriends_Ready = false;
				this.showFriends = false;
				// Closing uses the same capped count to find the slots by name. Each one is
				// flagged through ShowFriendsButton.remove with radian 0.25.
				for (int j = 1; j < count; j++)
				{
					GameObject slot = base.transform.Find("f_" + j.ToString()).gameObject;
					slot.GetComponent<ShowFriendsButton>().remove = true;
					slot.GetComponent<ShowFriendsButton>().radian = 0.25f;
				}
			}
		}
	}
}
