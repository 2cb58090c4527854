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
			AndroidJavaObject container = getTM().CallStatic<AndroidJavaObject>(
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
		static AndroidJavaClass activity_ = null;

		static AndroidJavaClass getActivity() {
			if( activity_ == null ) {
				activity_ = new AndroidJavaClass( "pritaza.WebViewActivity" );
			}
			return activity_;
		}

		public static void Launch( string listener, string url )
		{
			getActivity().CallStatic( "launch", url, listener );
		}
	}
}
