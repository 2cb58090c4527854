/*
 * data is used as the sprite index into the stage's mark or lock list, so it must be within the
 * range of those lists.
 */
using UnityEngine;

public class MarkData : MonoBehaviour {

	public int data = 0;

	public void DrawMark() {
		transform.GetComponent<SpriteRenderer>().sprite = Global.getInst.getGameManager().stage.mark_sp[data];
	}

	public void DrawLock() {
		transform.GetComponent<SpriteRenderer>().sprite = Global.getInst.getGameManager().stage.lock_sp[data];
	}
}
