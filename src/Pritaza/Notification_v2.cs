/*
 * Keeps one persistent MonoBehaviour that schedules and cancels local notifications through
 * Notification_Binder, registers a user and device-token pair with a remote server, and turns
 * native callback JSON into Payload objects for subclasses. Awake keeps the first instance, and
 * Start calls Setup, which first retries any pending unregistration and then starts the binder.
 * Registration needs both a username from Login and a token from EventRemoteNotificationReady, in
 * either order. Logout clears the cached registration and saves an unregister flag in PlayerPrefs,
 * and Setup retries that flag until the server answers "ok".
 */
using UnityEngine;
using System.Collections;
using System;

namespace Pritaza
{
	public abstract class Notification_v2 : MonoBehaviour
	{
		/// <summary>
		/// Carries a notification's text and optional extra data; the two-argument constructor
		/// copies d into a new Hashtable, so later changes to the caller's dictionary do not reach
		/// the payload.
		/// </summary>
		public class Payload
		{
			public string message;
			public IDictionary data;
			public Payload(){}
			public Payload(string m){ message = m; }
			public Payload(string m,IDictionary d){ message = m; data = new System.Collections.Hashtable(d); }
		}

		private const string registerUrl	= "https://push.example/android/register.php";
		private const string unregisterUrl	= "https://push.example/android/unregister.php";

		/// <summary>
		/// The first three keys cache the last successful registration, and the last three hold a
		/// pending unregistration that survives restarts.
		/// </summary>
		const string PROPERTY_NOTIFY_USER		= "_rnur";
		const string PROPERTY_NOTIFY_TOKEN		= "_rntk";
		const string PROPERTY_NOTIFY_TIME		= "_rnti";
		const string PROPERTY_UNREGISTER_NEED	= "_rnurn";
		const string PROPERTY_UNREGISTER_USER	= "_rnuru";
		const string PROPERTY_UNREGISTER_TOKEN	= "_rnurt";

		[SerializeField]
		private bool localNotificationEnabled = false;
		[SerializeField]
		private bool remoteNotificationEnabled = false;

		/// <summary>
		/// Subclasses supply the number handed to the binder in Setup and the app id and token sent
		/// in every server form.
		/// </summary>
		public abstract string GetGCMNumber();
		public abstract string GetAppID();
		public abstract string GetAppToken();

		private string currentUsername	= null;
		private string currentDeviceToken= null;

		/// <summary>
		/// Now() counts seconds from this instant, and cached registration times are stored in that
		/// unit.
		/// </summary>
		private readonly DateTime ORIGIN = new DateTime(2000,1,1,0,0,0,DateTimeKind.Utc);

		private static Notification_v2 instance_ = null;
		public static Notification_v2 instance {
			get{ return instance_; }
		}

		/// <summary>
		/// Later copies destroy their own GameObject, so the static Login and Logout always reach
		/// the first instance.
		/// </summary>
		public void Awake() {
			if( instance_ != null ) {
				GameObject.Destroy( gameObject );
			} else {
				GameObject.DontDestroyOnLoad( gameObject );
				instance_ = this;
			}
		}

		public void Start() {
			Setup();
		}

		/// <summary>
		/// Unregister runs before the binder starts so that an unregistration left over from an
		/// earlier Logout is retried at each startup; this GameObject's name is passed to the
		/// binder along with the two flags.
		/// </summary>
		public void Setup() {
			Unregister();
			Notification_Binder.Setup( name, localNotificationEnabled,remoteNotificationEnabled, GetGCMNumber() );
		}

		public static void Schedule( string key,int seconds_from_now, Notification_v2.Payload payload ) {
			// The data is copied so the caller's payload is not changed, and null data is encoded
			// as an empty Hashtable.
			System.Collections.Hashtable data = payload.data == null ? new System.Collections.Hashtable() : new System.Collections.Hashtable(payload.data);
			string data_string = MiniJSON.jsonEncode(data);
			Notification_Binder.Schedule( key, seconds_from_now, payload.message, data_string );
		}

		public static void Schedule( string key,int seconds_from_now, string message ) {
			Notification_Binder.Schedule( key, seconds_from_now, message, string.Empty );
		}

		public static void Schedule( string key,int seconds_from_now, string message, string userdata ) {
			Notification_Binder.Schedule( key, seconds_from_now, message, userdata );
		}
		
		public static void Cancel( string key ) {
			Notification_Binder.Cancel( key );
		}

		/// <summary>
		/// Before Awake has set the instance, Login and Logout only log an error.
		/// </summary>
		public static void Login( string username ) {
			if( instance_ == null ) {
				Debug.LogError("instance == null");
				return;
			}
			instance_.SetUser( username );
		}

		public static void Logout() {
			if( instance_ == null ) {
				Debug.LogError("instance == null");
				return;
			}
			instance_.ResetUser();
		}

		/// <summary>
		/// If the device token has not arrived yet, Register returns without a request, and
		/// EventRemoteNotificationReady calls it again later.
		/// </summary>
		public void SetUser( string username ) {
			currentUsername = username;
			Register();
		}
		
		public void ResetUser() {
			// Acts only when a registration is cached; otherwise there is nothing to unregister.
			if( !PlayerPrefs.HasKey( PROPERTY_NOTIFY_USER ) || !PlayerPrefs.HasKey( PROPERTY_NOTIFY_TOKEN ) ) {
				return;
			}

			PlayerPrefs.DeleteKey( PROPERTY_NOTIFY_USER );
			PlayerPrefs.DeleteKey( PROPERTY_NOTIFY_TOKEN );
			PlayerPrefs.DeleteKey( PROPERTY_NOTIFY_TIME );
			// The flag is saved before the request, so a failed request or a quit app still leaves
			// the unregistration for the next Setup.
			PlayerPrefs.SetInt( PROPERTY_UNREGISTER_NEED, 1 );
			PlayerPrefs.Save();

			Unregister();
		}
		
		private void Register() {
			if( currentUsername == null || currentDeviceToken == null ) {
				return;
			}
			
			// The cache counts only if the stored user and token both equal the current ones.
			bool cached_info = true;
			cached_info &= PlayerPrefs.HasKey( PROPERTY_NOTIFY_USER );
			cached_info &= PlayerPrefs.GetString( PROPERTY_NOTIFY_USER, string.Empty ).Equals( currentUsername );
			cached_info &= PlayerPrefs.GetString( PROPERTY_NOTIFY_TOKEN, string.Empty ).Equals( currentDeviceToken );

			if( cached_info && PlayerPrefs.HasKey( PROPERTY_NOTIFY_TIME ) ) {
				double cached_now = 0.0;
				string cached_now_string = PlayerPrefs.GetString( PROPERTY_NOTIFY_TIME );
				try {
					cached_now = double.Parse( cached_now_string );
				}
				catch( Exception e ) {
					MonoBehaviour.print(e);
				}
				
				// 3*60*60 is 10800 seconds, or three hours. With a cached time of 1000000 and a
				// Now() of 1005000, the difference of 5000 skips the request. A cached time that
				// fails to parse stays 0, so the request goes ahead.
				if( System.Math.Abs(cached_now - Now()) <= 3*60*60 ) {
					return ;
				}
			}

			StartCoroutine( WaitForRegisterCompleted(new WWW( registerUrl, SetupForm(currentUsername,currentDeviceToken) )) );
		}

		/// <summary>
		/// Only a reply with status "ok" caches the registration, and it also stores the pair as
		/// the target for a later unregistration. Errors leave the cache unchanged, so the next
		/// Register call tries again.
		/// </summary>
		private IEnumerator WaitForRegisterCompleted( WWW www ) {
			using(www) {
				yield return www;
				if( string.IsNullOrEmpty( www.error ) ) {
					Hashtable result = (Hashtable)MiniJSON.jsonDecode( www.text );
					if( result["status"].Equals("ok") ) {
						PlayerPrefs.SetString( PROPERTY_NOTIFY_USER, currentUsername );
						PlayerPrefs.SetString( PROPERTY_NOTIFY_TOKEN, currentDeviceToken );
						PlayerPrefs.SetString( PROPERTY_NOTIFY_TIME, Now().ToString() );
						PlayerPrefs.SetString( PROPERTY_UNREGISTER_USER, currentUsername );
						PlayerPrefs.SetString( PROPERTY_UNREGISTER_TOKEN, currentDeviceToken );
						PlayerPrefs.Save();
					}
				}
			}
		}

		/// <summary>
		/// Uses the pair saved at registration rather than the current fields, because this may run
		/// in a later session.
		/// </summary>
		private void Unregister() {
			if( !PlayerPrefs.HasKey( PROPERTY_UNREGISTER_NEED ) ) {
				return ;
			}

			string unregister_username	= PlayerPrefs.GetString( PROPERTY_UNREGISTER_USER );
			string unregister_token		= PlayerPrefs.GetString( PROPERTY_UNREGISTER_TOKEN );

			StartCoroutine( WaitForUnregisterCompleted(new WWW(unregisterUrl, SetupForm(unregister_username, unregister_token))) );
		}

		private IEnumerator WaitForUnregisterCompleted( WWW www ) {
			using(www) {
				yield return www;
				if( string.IsNullOrEmpty( www.error ) ) {
					Hashtable result = (Hashtable)MiniJSON.jsonDecode( www.text );
					if( result["status"].Equals("ok") ) {
						// The flag is cleared only on "ok", so a failed unregistration is retried
						// at the next Setup.
						PlayerPrefs.DeleteKey( PROPERTY_UNREGISTER_NEED );
						PlayerPrefs.DeleteKey( PROPERTY_UNREGISTER_USER );
						PlayerPrefs.DeleteKey( PROPERTY_UNREGISTER_TOKEN );
						PlayerPrefs.Save();
					}
				}
			}
		}

		/// <summary>
		/// The "u" field is left out when the username is empty, which happens when the unregister
		/// user key is missing and GetString returns an empty string.
		/// </summary>
		private WWWForm SetupForm( string username,string deviceToken ) {
			WWWForm form = new WWWForm();
			form.AddField("appid",  GetAppID() );
			form.AddField("token",  GetAppToken() );
			if( username.Length > 0 ) {
				form.AddField("u",  username);
			}
			form.AddField("d",  deviceToken);
			return form;
		}

		private double Now() {
			return (DateTime.Now - ORIGIN).TotalSeconds;
		}
		
		/// <summary>
		/// The JSON must contain "_msg" or the event is dropped. Because payload.data is the same
		/// Hashtable, removing "_msg" leaves only the extra fields in data.
		/// </summary>
		public void EventLocalNotification( string payload_string ) {
			Hashtable ht = (Hashtable)MiniJSON.jsonDecode( payload_string );
			Payload payload = new Payload(){};
			if( !ht.Contains("_msg") ) {
				return ;
			}
			payload.message = ht["_msg"].ToString();
			payload.data = ht;
			ht.Remove("_msg");

			OnLocalNotification( payload );
		}
		
		/// <summary>
		/// Storing the token here lets a user who logged in earlier now be registered.
		/// </summary>
		public void EventRemoteNotificationReady( string deviceToken ) {
			currentDeviceToken = deviceToken;
			Register();

			print("Remote Notification initiaize " + deviceToken);
		}

		public void EventRemoteNotificationFailed( string status ) {
			print("Remote Notification initialize failed");
		}
		
		public void EventRemoteNotification( string payload_string ) {
			Hashtable ht = (Hashtable)MiniJSON.jsonDecode( payload_string );
			Payload payload = new Payload(){};
			if( !ht.Contains("_msg") ) {
				return ;
			}
			payload.message = ht["_msg"].ToString();
			payload.data = ht;
			ht.Remove("_msg");
			
			OnRemoteNotification( payload );
		}

		/// <summary>
		/// These are override points for subclasses and do nothing by default.
		/// </summary>
		public virtual void OnLocalNotification( Payload payload ) {}
		public virtual void OnRemoteNotification( Payload payload ) {}
	}
}
