/*
 * On click, plays the button sound and, if the main camera has a shop_data child, refreshes its
 * coin count and plays the shop's show tween. It also closes any setting panel through its Close
 * component and swaps a maid_notice object for main_ui.
 */
using UnityEngine;

public class ShopOpen : MonoBehaviour
	{
	void OnMouseUpAsButton()
		{
		Global.getInst.getSoundManager().playAudioClip(SoundManager.SoundType.BUTTON,Camera.main.transform.position,Global.getInst.getSoundManager().sound_vol);
		// When shop_data is missing, the click only plays the sound.
		if(Camera.main.transform.Find("shop_data")!=null)
			{
			Camera.main.transform.Find("shop_data").Find("my_coin").Find("coin").GetComponent<CoinCount>().UpdateCoin();
			Camera.main.transform.Find("shop_data").GetComponent<tween>().ActiveBeforePlayIn();
			if(Camera.main.transform.Find("setting")!=null)
				{
				Camera.main.transform.Find("setting").Find("close").GetComponent<Close>().close_ui();
				}
			if(Camera.main.transform.Find("maid_notice")!=null)
				{
				Camera.main.transform.Find("maid_notice").gameObject.SetActive(false);
				Camera.main.transform.Find("main_ui").gameObject.SetActive(true);
				}
			}
		}
	}
