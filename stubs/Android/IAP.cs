// Stand-in for the helper library's Java billing class pritaza.IAP (Google Play billing, not rebuilt):
// the store is ready, product details come from iap_catalog.json, and every purchase answers unpaid,
// unless a test itself marked the product paid with SetPaidForTest.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using com.unity3d.player;
using UnityEngine;

namespace pritaza
{
    public static class IAP
    {
        private static readonly HashSet<string> bound = new HashSet<string>();
        private static readonly HashSet<string> paid = new HashSet<string>();
        private static readonly Dictionary<string, Purchase> owned = new Dictionary<string, Purchase>();
        private static Dictionary<string, ProductDetails> catalog;
        private static string listener;
        private static int orders;

        private static Dictionary<string, ProductDetails> Catalog
        {
            get
            {
                if (catalog == null)
                {
                    // Product details come from a local file rather than a store query; a missing
                    // or malformed file throws on first use.
                    string json = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Android", "iap_catalog.json"));
                    catalog = JsonSerializer.Deserialize<Dictionary<string, ProductDetails>>(json, new JsonSerializerOptions { IncludeFields = true });
                    foreach (KeyValuePair<string, ProductDetails> kv in catalog) kv.Value.sku = kv.Key;
                }
                return catalog;
            }
        }

        /// <summary>Test side only (nothing in the game may call it): the next purchases of this
        /// product are paid.</summary>
        public static void SetPaidForTest(string productId) { paid.Add(productId); }

        /// <summary>Test side only: nothing paid and nothing owned, as on a new device.</summary>
        public static void ResetForTest()
        {
            paid.Clear();
            owned.Clear();
        }

        public static void bindAdd(string id) { bound.Add(id); }

        /// <summary>
        /// Google Play billing connects asynchronously and can fail; this stub always answers
        /// IapReady with "ok" and ignores key.
        /// </summary>
        public static void bind(string key, string listener)
        {
            IAP.listener = listener;
            Engine.Print("iap", "store connected for " + listener + " (" + bound.Count + " products)");
            UnityPlayer.SendLater(listener, "IapReady", "ok");
        }

        public static void unbind()
        {
            listener = null;
            Engine.Print("iap", "store disconnected");
        }

        public static bool hasProductDetails(string id) { return bound.Contains(id) && Catalog.ContainsKey(id); }

        public static ProductDetails getProductDetails(string id) { return hasProductDetails(id) ? Catalog[id] : null; }

        public static bool isPurchased(string id) { return owned.ContainsKey(id); }

        public static bool hasPurchaseDetails(string id) { return owned.ContainsKey(id); }

        public static Purchase getPurchaseDetails(string id) { return owned.TryGetValue(id, out Purchase p) ? p : null; }

        /// <summary>
        /// Google Play shows a payment sheet for the user; here a purchase is declined unless
        /// SetPaidForTest marked the product, and it fails as unavailable unless bindAdd added the
        /// id and the catalog lists it.
        /// </summary>
        public static void purchase(string id)
        {
            string error = !hasProductDetails(id) ? "item unavailable"
                : owned.ContainsKey(id) ? "item already owned"
                : !paid.Contains(id) ? "payment declined: no payment method on this device"
                : null;
            if (error != null)
            {
                Engine.Print("iap", "purchase " + id + " failed: " + error);
                UnityPlayer.SendLater(listener, "IapPurchaseFailed", JsonSerializer.Serialize(new Dictionary<string, string> { ["productId"] = id, ["error"] = error }));
                return;
            }
            Purchase p = new Purchase(id, "GPA.STANDIN-" + (++orders).ToString("D4"), Guid.NewGuid().ToString("N"));
            owned[id] = p;
            Engine.Print("iap", "purchased " + id + " order " + p.getOrderId());
            UnityPlayer.SendLater(listener, "IapPurchased", p.Json());
        }

        public static void consume(string id)
        {
            if (owned.Remove(id, out Purchase p))
            {
                Engine.Print("iap", "consumed " + id);
                UnityPlayer.SendLater(listener, "IapConsumed", p.Json());
            }
            else
            {
                UnityPlayer.SendLater(listener, "IapConsumeFailed", id);
            }
        }

        public static void restore()
        {
            Engine.Print("iap", "restore: " + owned.Count + " owned");
            UnityPlayer.SendLater(listener, "IapRefresh", "[" + string.Join(",", owned.Values.Select(p => p.Json())) + "]");
        }

        /// <summary>The stand-in's receipt signature: base64 SHA-256 of the receipt (there is no key).</summary>
        internal static string Sign(string receipt)
        {
            // Google Play signs receipts with a private RSA key, so this hash will not verify
            // against a real public key.
            return Convert.ToBase64String(SHA256.HashData(Encoding.UTF8.GetBytes(receipt ?? string.Empty)));
        }
    }

    public class ProductDetails
    {
        internal string sku;
        public string title, description, price, currencyCode;
        public double priceAmount;

        public string getSku() { return sku; }

        public string getTitle() { return title; }

        public string getDescription() { return description; }

        public string getPrice() { return price; }

        public double getPriceAmount() { return priceAmount; }

        public string getCurrencyCode() { return currencyCode; }
    }

    public class Purchase
    {
        private readonly string sku, orderId, token, receipt;

        internal Purchase(string sku, string orderId, string token)
        {
            this.sku = sku;
            this.orderId = orderId;
            this.token = token;
            receipt = JsonSerializer.Serialize(new Dictionary<string, object>
            {
                ["orderId"] = orderId, ["productId"] = sku, ["purchaseTime"] = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds(),
                ["purchaseState"] = 0, ["purchaseToken"] = token
            });
        }

        public string getSku() { return sku; }

        public string getOrderId() { return orderId; }

        public string getToken() { return token; }

        public string getOriginalJson() { return receipt; }

        public string getSignature() { return IAP.Sign(receipt); }

        /// <summary>What IapPurchased, IapConsumed and IapRefresh carry.</summary>
        internal string Json()
        {
            return JsonSerializer.Serialize(new Dictionary<string, string>
            {
                ["productId"] = sku, ["transactionId"] = orderId, ["token"] = token, ["transaction"] = receipt, ["signature"] = getSignature()
            });
        }
    }
}
