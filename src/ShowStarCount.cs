/*
 * Writes the earned and maximum stars for one house into a TextMesh as "cur/max", taking the first
 * from the player's save and the second from the house data.
 */
using UnityEngine;

public class ShowStarCount : MonoBehaviour
{
	/// <summary>
	/// 0 means use the current house; otherwise this is a 1-based house number.
	/// </summary>
	public int house_idx;

	// Use this for initialization
	void Start ()
	{
		if (house_idx == 0) {
			house_idx = Global.getInst.getGameManager ().getHouse ();
		}

		int cur = Global.getInst.getGameManager().getHouseSave(house_idx).getStarCount();
		// house_data is 0-based, so house 3 reads house_data[2].
		int max = Global.getInst.getGameManager().house_data [house_idx-1].getStarCount();

 
		GetComponent<TextMesh> ().text = cur + "/" + max;

	}
}
