/*
 * On click, asks the game manager to reset the saved player data, with no sound or confirmation
 * step.
 */
using UnityEngine;

public class ResetGame : MonoBehaviour
{
	private void OnMouseUpAsButton()
	{
		Global.getInst.getGameManager().ResetPlayerData();
	}
}
