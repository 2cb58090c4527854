/*
 * Abstract billing singleton that checks purchases with a remote server before consuming them. It
 * binds the native billing layer with only the consumable ids. Each purchase, including each one
 * reported by a refresh, is posted with the stored user, the server id, the transaction and the
 * signature, and a reply with status ok then consumes the product through IAP_Binder. Subclasses
 * receive OnPurchased as soon as the native side reports a purchase, without waiting for the
 * server. The user id is stored encoded in PlayerPrefs and read back only when first needed.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;


namespace Pritaza {
public abstract class RemoteIapBehaviour : MonoBehaviour {
    private const string serverUrl = "https://api-payment.example/android.php";
    private const string USER_KEY = "_eiu";
    private const string SERVER_KEY = "iap_server_id";

    public string playKey = "GOOGLE_PLAY_PUBLIC_KEY_HERE";
    public string[] consumableProductIds = null;
    public string gameId = "GAME_ID_HERE";

    private bool ready_ = false;
    private string user_ = null;
    private string purchasingProductId = null;

    public abstract void OnReady();
    public abstract void OnPurchased(PurchaseDetails details);
    public abstract void OnPurchaseFailed(string productId, string error);
    public abstract void OnPurchaseDeferred();

    private static RemoteIapBehaviour instance_ = null;
    public static RemoteIapBehaviour instance { get { return instance_; } }

    public void Awake() {
        if (instance_ != null) {
            Destroy(gameObject);
            return;
        }
        DontDestroyOnLoad(gameObject);
        instance_ = this;

        // The object keeps its own name, and that name is what gets passed to Bind.
        IAP_Binder.Bind(playKey, name, consumableProductIds);
    }

    public void OnDestroy() {
        if (instance_ != this) {
            return;
        }
        instance_ = null;
        IAP_Binder.Unbind();
    }

    public void SetUser(string user) {
        user_ = user;
        PlayerPrefs.SetString(USER_KEY, Utils.encode(user, true));
    }

    public string GetUser() {
        // Cached after the first successful load; a decode error is printed and leaves the user
        // null, so submissions are skipped until SetUser is called.
        if (user_ == null) {
            try {
                if (PlayerPrefs.HasKey(USER_KEY)) {
                    user_ = (string) Utils.decode(PlayerPrefs.GetString(USER_KEY), true);
                }
            } catch (System.Exception e) {
                print(e);
            }
        }
        return user_;
    }

    public void SetServerId(int server_id) {
        PlayerPrefs.SetInt(SERVER_KEY, server_id);
    }

    /// <summary>
    /// PlayerPrefs.GetInt returns 0 when no server id has been saved.
    /// </summary>
    public int GetServerId() {
        return PlayerPrefs.GetInt(SERVER_KEY);
    }

    public bool IsReady() {
        return ready_;
    }

    public ProductDetails GetProductDetails(string product_id) {
        return IAP_Binder.GetProductDetails(product_id);
    }


    public void Purchase(string product_id) {
        purchasingProductId = product_id;
        IAP_Binder.Purchase(product_id);
    }

    // functions called by java binding
    public void IapReady(string status) {
        ready_ = true;
        OnReady();
    }

    public void IapPurchased(string purchase) {
        var data = PurchaseDetails.FromJson(purchase);
        // The submission starts first and the subclass is told at once; the product is consumed
        // later, and only if the server accepts.
        SubmitPurchaseToken(data);
        OnPurchased(data);
    }

    public void IapPurchaseFailed(string json) {
        var m = (Hashtable) MiniJSON.jsonDecode(json);
        var productId = m["productId"] as string;
        // An empty productId falls back to the last id passed to Purchase.
        if (productId.Length == 0 && purchasingProductId != null) {
            productId = purchasingProductId;
        }
        var error = m["error"] as string;
        OnPurchaseFailed(productId, error);
    }

    public void IapRefresh(string purchases) {
        ArrayList lst = (ArrayList) MiniJSON.jsonDecode(purchases);
        // Every reported purchase is submitted again, so refreshed purchases take the same path of
        // server check and then consume.
        foreach (Hashtable m in lst) {
            var data = PurchaseDetails.FromHashtable(m);
            SubmitPurchaseToken(data);
        }
    }

    public void IapConsumed(string purchase) {
    }

    public void IapConsumeFailed(string productId) {
    }

    /// <summary>
    /// Without a user nothing is posted, so the purchase stays unconsumed.
    /// </summary>
    public void SubmitPurchaseToken(PurchaseDetails purchase) {
        var user = GetUser();
        if (user == null) {
            print("no user, can't submit transaction.");
            return;
        }

        WWWForm data = new WWWForm();
        data.AddField("g", gameId);
        data.AddField("c", GetServerId());
        data.AddField("u", user);
        data.AddField("t", purchase.transaction);
        data.AddField("s", purchase.signature);

        StartCoroutine(WaitForSubmitPurchaseToken(purchase.productId, new WWW(serverUrl, data)));
    }

    public System.Collections.IEnumerator WaitForSubmitPurchaseToken(string product_id, WWW www) {
        // The using block disposes the WWW once the request ends; after a transport error or a
        // status other than ok, nothing is consumed.
        using (www) {
            yield return www;
            if (string.IsNullOrEmpty(www.error)) {
                Hashtable result = (Hashtable) MiniJSON.jsonDecode(www.text);
                if (result["status"].Equals("ok")) {
                    IAP_Binder.Consume(product_id);
                }
            }
        }
    }
}
}
