/*
 * On click, buys the room tile held in room_unlock when the player's gold covers the room's coin
 * price. It deducts the price, refreshes the coin counter, and saves the unlock under the key made
 * of the house name, an underscore and the room number. It then re-runs the tile's init and hides
 * the parent dialog. With 120 gold and a price of 50, 70 is left. With too little gold, nothing
 * happens.
 */
using UnityEngine;

public class RoomUnlock : MonoBehaviour
{
	public GameObject room_unlock;

	private void OnMouseUpAsButton()
	{
		GameManager gameManager = Global.getInst.getGameManager();
		int room_idx = this.room_unlock.GetComponent<RoomSelect>().room_idx;
		int gold = Utils.getGameData().gold;
		int coin = gameManager.house_data[gameManager.getHouse() - 1].getRoom(room_idx).coin;
		if (gold >= coin)
		{
			Utils.setGameData(-1, gold - coin);
			Camera.main.transform.Find("main_ui").transform.Find("coin").transform.Find("coin_count").GetComponent<CoinCount>().UpdateCoin();
			PlayerPrefs.SetInt(gameManager.house_data[gameManager.getHouse() - 1].getName() + "_" + room_idx, 1);
			this.room_unlock.GetComponent<RoomSelect>().init(gameManager.GetPost().GetFriendRoom(Global.getInst.getGameManager().getHouse(), room_idx));
			base.transform.parent.gameObject.SetActive(false);
		}
	}
}
