/*
 * Forwards in-app purchase calls to a Java class through one lazily created AndroidJavaClass. Bind
 * registers the product ids once per process, then binds the key and listener on every call. The
 * query methods first ask the Java side whether details exist and return null when they don't;
 * otherwise they copy each getter's result into a plain C# object.
 */
using UnityEngine;

namespace Pritaza {
    public class IAP_Binder {
        private static AndroidJavaClass iap_ = null;

        private static AndroidJavaClass getIAP() {
            if (iap_ == null) {
                // The class is created on first use and kept in the static field.
                iap_ = new AndroidJavaClass("pritaza.IAP");
            }
            return iap_;
        }

        private static bool bound;

        public static void Bind(string key, string listener, string[] ids) {
            if (!bound) {
                // The flag is set before the loop, so later Bind calls, even with other ids, skip
                // adding products and only rebind the key and listener.
                bound = true;
                foreach (string id in ids) {
                    getIAP().CallStatic("bindAdd", id);
                }
            }
            getIAP().CallStatic("bind", key, listener);
        }

        public static void Unbind() {
            getIAP().CallStatic("unbind");
        }

        public static ProductDetails GetProductDetails(string product_id) {
            if (!getIAP().CallStatic<bool>("hasProductDetails", product_id))
                return null;
            AndroidJavaObject res = getIAP().CallStatic<AndroidJavaObject>("getProductDetails", product_id);
            // The Java object's SKU becomes productId; the other fields map by name.
            return new ProductDetails() {
                productId = res.Call<string>("getSku"),
                title = res.Call<string>("getTitle"),
                description = res.Call<string>("getDescription"),
                price = res.Call<string>("getPrice"),
                priceAmount = res.Call<double>("getPriceAmount"),
                currencyCode = res.Call<string>("getCurrencyCode")
            };
        }

        public static bool IsPurchased(string product_id) {
            return getIAP().CallStatic<bool>("isPurchased", product_id);
        }

        public static void Purchase(string product_id) {
            getIAP().CallStatic("purchase", product_id);
        }

        public static PurchaseDetails GetPurchaseDetails(string product_id) {
            if (!getIAP().CallStatic<bool>("hasPurchaseDetails", product_id)) {
                return null;
            }
            AndroidJavaObject res = getIAP().CallStatic<AndroidJavaObject>("getPurchaseDetails", product_id);
            // The order id becomes transactionId and the original JSON becomes transaction,
            // matching the field names that PurchaseDetails.FromHashtable reads.
            return new PurchaseDetails() {
                productId = res.Call<string>("getSku"),
                transactionId = res.Call<string>("getOrderId"),
                token = res.Call<string>("getToken"),
                transaction = res.Call<string>("getOriginalJson"),
                signature = res.Call<string>("getSignature")
            };
        }

        public static void Consume(string product_id) {
            getIAP().CallStatic("consume", product_id);
        }

        public static void Restore() { getIAP().CallStatic("restore"); }
    }
}
