/*
 * Wraps two Java classes through Unity's Android bridge. Container opens a native container by id
 * and reads typed values, each call passing a default value along with the key. WebView launches a
 * Java activity with a URL and a listener name.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Pritaza {
	public class Container {
		AndroidJavaObject container;
		Container( AndroidJavaObject c ) {
			container = c;
		}

		/// <summary>
		/// The Java class handle is created on first use and then reused.
		/// </summary>
		static AndroidJavaClass tm = null;

		static public AndroidJavaClass getTM() {
			if( tm == null ) {
				tm = new AndroidJavaClass( "pritaza.TM" );
			}
			return tm;
		}

		public static Container openContainer( string container_id ) {
			AndroidJavaObject container = getTM().CallStatic<AndroidJavaObject>(
				"openContainer",
				container_id
			);
			
			// Returns null when the Java side gives no container, so callers must check before
			// reading.
			if( container == null ) {
				return null;
			}
			return new Container( container );
		}
	
		public string getString( string key, string value ) {
			return container.Call<string>("getString", key, value );
		}

		public bool getBoolean( string key, bool value ) {
			return container.Call<bool>("getBoolean", key, value );
		}

		public long getLong( string key, long value ) {
			return container.Call<long>("getLong", key, value );
		}

		public double getDouble( string key, double value ) {
			return container.Call<double>("getDouble", key, value );
		}
	}

	public class WebView
	{
		static AndroidJavaClass webview_ = null;

		static AndroidJavaClass getWebView() {
			if( webview_ == null ) {
				webview_ = new AndroidJavaClass( "pritaza.WebViewActivity" );
			}
			return webview_;
		}

		public static void Launch( string listener, string url )
		{
			// The Java method takes the URL first and the listener second, the reverse of this
			// method's parameters.
			getWebView().CallStatic( "launch", url, listener );
		}
	}
}
