/*
 * Holds one product's store details, filled from Java getters by IAP_Binder.GetProductDetails.
 */
using UnityEngine;

namespace Pritaza {
    public class ProductDetails {
        public string productId;
        public string title;
        public string description;
        public string price;
        public double priceAmount;
        public string currencyCode;
    }
}
