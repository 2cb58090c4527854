using UnityEngine;
using UnityEngine.UI;

namespace Pritaza {
	public class Container {
		AndroidJavaObject container;
		Container( AndroidJavaObject c ) {
			container = c;
		}

		static AndroidJavaClass tm = null;

		static public AndroidJavaClass getTM() {
			if( tm == null ) {
				tm = new AndroidJavaClass( "pritaza.TM" );
			}
			return tm;
		}

		public static Container openContainer( string container_id ) {
			AndroidJavaClass tm = getTM();

			AndroidJavaObject container = tm.CallStatic<AndroidJavaObject>(
				"openContainer",
				container_id
			);
			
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
		static AndroidJavaClass Native = null;

		static AndroidJavaClass getNative() {
			if( Native == null ) {
				Native = new AndroidJavaClass( "pritaza.WebViewActivity" );
			}
			return Native;
		}

		public static void Launch( string listener, string url )
		{
			getNative().CallStatic( "launch", url, listener );
		}
	}
}
