/*
 * On click, plays a button sound and tags the cant-buy dialog's try button as a restore. If the
 * store is ready, it starts an in-app purchase restore behind the wait overlay. Otherwise it hides
 * the purchase lock and plays in the cant-buy dialog.
 */
using Pritaza;
using UnityEngine;

public class Restore : MonoBehaviour
{
	public Restore.RestoreType type;

	private void OnMouseUpAsButton()
	{
		Global.getInst.getSoundManager().playAudioClip(SoundManager.SoundType.BUTTON, Camera.main.transform.position, Global.getInst.getSoundManager().sound_vol);
		// The tag is set before the readiness check, so a retry from the cant-buy dialog repeats a
		// restore rather than a purchase.
		Global.getInst.getGameManager().cant_buy.transform.Find("maid_talk").Find("try").GetComponent<TryBuy>().type = TryBuy.ProductType.RESTORE;
		if (IAP.instance.IsReady())
		{
			Camera.main.transform.Find("wait").gameObject.SetActive(true);
			IAP.instance.Restore();
			return;
		}
		Global.getInst.getGameManager().buy_lock.gameObject.SetActive(false);
		Global.getInst.getGameManager().cant_buy.GetComponent<tween>().ActiveBeforePlayIn();
	}

	public enum RestoreType
	{
		LOCK
	}
}
