/*
 * On start, shows the star-count sprite for the current room of the current house. A star value of
 * n picks entry n - 1 of the stage's star sprites.
 */
using UnityEngine;

public class RoomClean : MonoBehaviour
{
	private void Start()
	{
		int star = Global.getInst.getGameManager().house_data[Global.getInst.getGameManager().getHouse() - 1].getRoom(Global.getInst.getGameManager().getRoom()).star;
		base.transform.Find("anim").Find("number").GetComponent<SpriteRenderer>().sprite = Global.getInst.getGameManager().stage.star_sp[star - 1];
	}
}
