/*
 * Holds one purchase's identifiers, token, raw transaction text and signature, built either from
 * Java getters in IAP_Binder or from a JSON object.
 */
using UnityEngine;
using System.Collections;

namespace Pritaza {
    public class PurchaseDetails {
        public string productId;
        public string transactionId;
        public string token;
        public string transaction;
        public string signature;

        public static PurchaseDetails FromJson(string json) {
            return PurchaseDetails.FromHashtable((Hashtable)MiniJSON.jsonDecode(json));
        }
        /// <summary>
        /// Reads each field with as string, so a missing or non-string value becomes null instead
        /// of throwing.
        /// </summary>
        public static PurchaseDetails FromHashtable(Hashtable data) {
            return new PurchaseDetails() {
                productId = data["productId"] as string,
                transactionId = data["transactionId"] as string,
                token = data["token"] as string,
                transaction = data["transaction"] as string,
                signature = data["signature"] as string
            };
        }
    }
}
