using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Receives Pritaza.IAP's answers on the PRITAZA_IAP object (every billing event is a SendMessage)
/// and closes what TryBuy and Restore opened.
/// </summary>
public class iap_listener : MonoBehaviour
{
    void OnReady(string status)
    {
        if (Camera.main == null) return;
        foreach (ShopButton shop in Camera.main.GetComponentsInChildren<ShopButton>(true))
        {
            shop.UpdateShop();
        }
    }

    void OnPurchased(string product_id)
    {
        HideWait();
    }

    /// <summary>
    /// Shows the can't-buy panel as TryBuy does when billing is not ready.
    /// </summary>
    void OnPurchaseFailed(string product_id)
    {
        HideWait();
        GameManager gm = Global.getInst.getGameManager();
        if (gm.cant_buy == null) return;
        gm.buy_lock.gameObject.SetActive(false);
        gm.not_buy_yet.gameObject.SetActive(false);
        gm.cant_buy.GetComponent<tween>().ActiveBeforePlayIn();
    }

    /// <summary>
    /// The owned products that a restore found.
    /// </summary>
    void OnRefresh(List<string> owned)
    {
        HideWait();
    }

    private void HideWait()
    {
        if (Camera.main == null) return;
        Transform wait = Camera.main.transform.Find("wait");
        if (wait != null) wait.gameObject.SetActive(false);
    }
}
