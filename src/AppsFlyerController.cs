/*
 * Keeps one persistent controller that starts the AppsFlyer SDK when it first wakes and reports
 * store purchases to it. The first Awake registers the singleton, keeps it across scene loads,
 * renames its game object and then initializes tracking; any later copy destroys itself.
 * IAPSendEcommerce turns a store purchase into an AppsFlyer purchase event.
 */
using System.Collections.Generic;
using UnityEngine;
using Pritaza;

/// <summary>
/// Apps flyer controller.
/// </summary>
public class AppsFlyerController : MonoBehaviour
{
	private const string NAME = "AppsFlyerController";

	/// <summary>
	/// The instance.
	/// </summary>
	private static AppsFlyerController _Instance = null;

	/// <summary>
	/// Gets the instance.
	/// </summary>
	/// <returns>The instance.</returns>
	public static AppsFlyerController GetInstance()
	{
		return _Instance;
	}

	/// <summary>
	/// Awake this instance.
	/// </summary>
	protected void Awake()
	{
		if (_Instance != null)
		{
			Destroy(gameObject);
			return;
		}
		DontDestroyOnLoad(gameObject);
		_Instance = this;
		
		// The name must be set before Initialization, because loadConversionData is given
		// this.name as the object to call back.
		name = NAME;
		
		Initialization();
	}

	private void Initialization()
	{
		AppsFlyer.init(GameData.AppsFlyerSELDERIOKey);
		AppsFlyer.setAppID(GameData.BundleIdentifier);
		AppsFlyer.loadConversionData(this.name, "DidReceiveConversionData", "DidReceiveConversionDataWithError");
		AppsFlyer.trackAppLaunch();
	}
	

	// callback for conversion data
	protected void DidReceiveConversionData(string cvd)
	{
	}

	// callback for failed receiving conversion data
	protected void DidReceiveConversionDataWithError(string cvd)
	{
	}
	
	/// <summary>
	/// With null product details the event is still sent, using productId as the title, revenue 0
	/// and currency "n/a"; quantity is always "1".
	/// </summary>
	public void IAPSendEcommerce(string transactionId, string productId, ProductDetails pd)
	{
		string productName = productId;
		double productPrice = 0;
		string productCurrency = "n/a";
		if (pd != null)
		{
			productName = pd.title;
			productPrice = pd.priceAmount;
			productCurrency = pd.currencyCode;
		}
		
		var dict = new Dictionary<string, string>();
		dict.Add("af_transaction", transactionId);
		dict.Add("af_product", productId);
		dict.Add("af_title", productName);
		dict.Add("af_revenue", productPrice.ToString());
		dict.Add("af_currency", productCurrency);
		dict.Add("af_quantity", "1");

		AppsFlyer.trackRichEvent("af_purchase", dict);
	}
}
