/*
 * On start, loads the current house's theme prefab from Resources. It copies the theme's
 * room-number, star and star-pass sprites into lists that the room tiles read from the main
 * camera. It then lays out one room tile per room in a three-column grid under the level object
 * and hands each tile its friends list.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class RoomLoad : MonoBehaviour
{
	private GameObject theme;

	private HouseTheme ht;

    public List<Sprite> door;

	public List<Sprite> room_number;

	public List<Sprite> star;

	public List<Sprite> star_pass;

	private void Start()
	{
		this.theme = (Resources.Load("_theme/_house/" + Global.getInst.getGameManager().house_data[Global.getInst.getGameManager().getHouse() - 1].getTheme()) as GameObject);
		this.ht = this.theme.GetComponent<HouseTheme>();
		this.room_number = new List<Sprite>();
		for (int i = 0; i < this.ht.room_number.Length; i++)
		{
			this.room_number.Add(this.ht.room_number[i]);
		}
		this.star = new List<Sprite>();
		for (int i = 0; i < this.ht.star.Length; i++)
		{
			this.star.Add(this.ht.star[i]);
		}
		this.star_pass = new List<Sprite>();
		for (int i = 0; i < this.ht.star_pass.Length; i++)
		{
			this.star_pass.Add(this.ht.star_pass[i]);
		}
		HouseInterface house_interface = Global.getInst.getGameManager().house_data[Global.getInst.getGameManager().getHouse() - 1];
		GameObject level = GameObject.Find("level");
		GameObject bottom_left = GameObject.Find("BottomLeft");
		float bottom_y = 0f;
		// Nine rooms fill the first three rows. Each further row of three pushes the bottom-left
		// anchor down 1.7 units. With 13 rooms, ceil(4 / 3) = 2 rows, so y = -3.4. With nine or
		// fewer rooms, y stays 0.
		if (house_interface.getRoomCount() >= 9)
		{
			bottom_y = -1.7f * Mathf.Ceil((house_interface.getRoomCount() - 9) / 3f);
		}
		bottom_left.transform.position = new Vector3(bottom_left.transform.position.x, bottom_y, bottom_left.transform.position.z);
		GameManager gameManager = Global.getInst.getGameManager();
		for (int i = 0; i < house_interface.getRoomCount(); i++)
		{
            GameObject room = Instantiate(Resources.Load("_model/room_tween")) as GameObject;
			// The name is the one-based room number, and RoomSelect.init parses it back into
			// room_idx. It must therefore be set before init runs.
			room.name = (i + 1).ToString();
			// Tile i sits in column i % 3, at x of -1.7, 0 or 1.7, and in row i / 3, starting at y
			// 1.4 and stepping down 1.7. Tile 4 lands at (0, -0.3).
			room.transform.position = new Vector3(-1.7f + (i % 3) * 1.7f, 1.4f + (i / 3) * -1.7f, -0.5f);
			room.transform.parent = level.transform;
			room.transform.Find("number").GetComponent<SpriteNumber>().sp = this.room_number;
			room.GetComponent<RoomSelect>().init(gameManager.GetPost().GetFriendRoom(Global.getInst.getGameManager().getHouse(), i + 1));
		}
	}
}
