/*
 * Unity-side singleton for in-app billing. It keeps one persistent GameObject, binds the native
 * billing layer through IAP_Binder and receives the native callbacks by method name. Results go
 * out with SendMessage as OnReady, OnRefresh, OnPurchased and OnPurchaseFailed, which reach
 * components on the same GameObject. A consumable is consumed as soon as a purchase or refresh
 * reports it, and only the later consume callback reports it as purchased; a non-consumable is
 * reported at once.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;


namespace Pritaza {
public class IAP : MonoBehaviour {

    public const string OBJECT_NAME = "PRITAZA_IAP";

    private const string DATA_KEY = "_ped";
    private const string VENDOR_KEY = "_vendor";

    public string[] allProductIds = null;
    public string[] consumableProductIds = null;
    public string playKey = "GOOGLE_PLAY_PUBLIC_KEY_HERE";

    private string purchasingProductId = null;
    private HashSet<string> consumable_ = null;
    private bool available_ = false;
    private bool ready_ = false;

    private static IAP instance_ = null;
    public static IAP instance { get { return instance_; } }

    public void Awake() {
        if (instance_ != null) {
            Destroy(gameObject);
            return;
        }
        DontDestroyOnLoad(gameObject);
        // The object is renamed before binding, so the name handed to IAP_Binder.Bind is always
        // OBJECT_NAME.
        name = OBJECT_NAME;
        instance_ = this;

        // consumableProductIds must be assigned before Awake; a null array makes the HashSet
        // constructor throw.
        consumable_ = new HashSet<string>(consumableProductIds);
        IAP_Binder.Bind(playKey, name, allProductIds);
    }

    public void OnDestroy() {
        if (instance_ != this) {
            return;
        }
        IAP_Binder.Unbind();
    }

    public bool IsReady() {
        return ready_;
    }

    public bool IsAvailable() {
        return available_;
    }

    public bool IsPurchased(string product_id) {
        return IAP_Binder.IsPurchased(product_id);
    }

    public ProductDetails GetProductDetails(string product_id) {
        return IAP_Binder.GetProductDetails(product_id);
    }

    public void Purchase(string product_id) {
        purchasingProductId = product_id;
        IAP_Binder.Purchase(product_id);
    }

    public PurchaseDetails GetPurchaseDetails(string product_id) {
        return IAP_Binder.GetPurchaseDetails(product_id);
    }

    public void Restore() {
        IAP_Binder.Restore();
    }

    // functions called by java binding
    public void IapReady(string status) {
        // "not available" sets ready but not available, "ok" sets both, and any other status
        // leaves both false yet still sends OnReady with that status.
        if (status.Equals("not available")) {
            ready_ = true;

        } else if (status.Equals("ok")) {
            ready_ = true;
            available_ = true;
        }
        SendMessage("OnReady", status);
        print("IapReady " + status);
    }

    public void IapRefresh(string purchases) {
        ArrayList lst = (ArrayList) MiniJSON.jsonDecode(purchases);
        var nonConsumables = new List<string>();
        // Consumables are consumed here and reach OnPurchased later through IapConsumed. All other
        // products go into one OnRefresh list, which is still sent when it is empty.
        foreach (Hashtable m in lst) {
            var data = PurchaseDetails.FromHashtable(m);
            if (!consumable_.Contains(data.productId)) {
                nonConsumables.Add(data.productId);
                continue;
            }
            IAP_Binder.Consume(data.productId);
        }
        SendMessage("OnRefresh", nonConsumables);
    }

    public void IapPurchased(string purchase) {
        var data = PurchaseDetails.FromJson(purchase);
        if (consumable_.Contains(data.productId)) {
            IAP_Binder.Consume(data.productId);
        } else {
            SendMessage("OnPurchased", data.productId);
        }
    }

    public void IapPurchaseFailed(string json) {
        var m = (Hashtable) MiniJSON.jsonDecode(json);
        var productId = m["productId"] as string;
        // An empty productId falls back to the id of the last Purchase call, which is never
        // cleared afterwards.
        if (productId.Length == 0 && purchasingProductId != null) {
            productId = purchasingProductId;
        }
        SendMessage("OnPurchaseFailed", productId);
    }

    public void IapConsumed(string purchase) {
        var data = PurchaseDetails.FromJson(purchase);
        // Completes the consumable path: such a purchase is reported only after its consume
        // succeeds.
        SendMessage("OnPurchased", data.productId);
    }

    public void IapConsumeFailed(string productId) {
        SendMessage("OnPurchaseFailed", productId);
    }
}
}
