using UnityEngine;
using System.Collections;
using System.Collections.Generic;

namespace Pritaza {
public abstract class Redeem : MonoBehaviour {

	private static string REDEEM_URL = "https://api-payment.example/redeem.php";
	
	/// <summary>
	/// Static, so the ids are shared at class level rather than held by one component.
	/// </summary>
	private static int _ServerId;
	private static string _UserId;
	
	// static instance Redeem
	private static Redeem _Instance;
	public static Redeem Instance { get { return _Instance; } }


	public abstract void OnRedeemSuccess (string code, string msg);
	public abstract void OnRedeemFailed (string code, string error_id, string error_msg);
	public abstract string GetSelderioGameId ();

	/// <summary>
	/// A later duplicate destroys its own GameObject and returns before it can claim the instance.
	/// </summary>
	protected void Awake() {
		if(_Instance != null) {
			Destroy (gameObject);
			return;
		}
		_Instance = this;
		DontDestroyOnLoad( gameObject );
	}

	public int GetServerId()
	{
		return _ServerId;
	}

	public string GetUser()
	{
		return _UserId;
	}

	public void SetGameUserAndServerId(string user, int server_id = 1)
	{
		_UserId = user;
		_ServerId = server_id;
	}

	public void SubmitRedeemCode( string code )
	{
		var user = GetUser ();
		if (user == null) {
			print ("no user, can't submit transaction.");
			return;
		}
		WWWForm data = new WWWForm();
		data.AddField("g", GetSelderioGameId() );
		data.AddField("c", GetServerId() );
		data.AddField("u", user);
		data.AddField("co", code);

		// The coroutine runs on this component, so destroying it stops the wait and no callback
		// fires.
		StartCoroutine (WaitForSubmitRedeemCode( code, new WWW( REDEEM_URL, data)));
	}


	private static string ConvertUTF162UTF8( byte[] src) {
		var bytes = new List<byte> ();
		for (int i = 0; i < src.Length;i++) {
			if( i < src.Length - 5 && src[i] == '\\' && src [i + 1] == 'u') {
				var hex = System.Text.Encoding.UTF8.GetString( new byte[] {src [i + 2], src [i + 3], src [i + 4], src [i + 5]} );
				var r1 = ToBytes( hex );

				var r = System.Text.Encoding.Convert ( System.Text.Encoding.BigEndianUnicode, System.Text.Encoding.UTF8,  r1);
				for (int j = 0; j < r.Length; j ++) {
					bytes.Add( r[j]);
				}
				i += 5;
			}else{ 
				bytes.Add(src[i]);
			}
		}

		return System.Text.Encoding.UTF8.GetString (bytes.ToArray());
	}
	/// <summary>
	/// Parses hex pairs into bytes and accepts either letter case: "4e" gives (4 &lt;&lt; 4) | 14 =
	/// 0x4E. Empty or odd-length input yields an empty array, so that escape adds nothing to the
	/// output.
	/// </summary>
	private static byte[] ToBytes (string str) {
		if (str.Length == 0 || str.Length % 2 != 0)
			return new byte[0];
		
		//计算 16進位 轉 byte 數組的長度
		byte[] buffer = new byte[str.Length/2];
		char c;
		for (int bx = 0, sx = 0; bx < buffer.Length; ++bx, ++sx) {
			//转换第一个16進位数  
			c = str[sx];
			buffer[bx]  = (byte)((c>'9' ? (c>'Z' ? (c-'a')+10 : (c-'A')+10) : (c-'0')) << 4);
			
			//转换第二个16進位数  
			c = str[++sx];
			buffer[bx] |= (byte)(c>'9' ? (c>'Z' ? (c-'a')+10 : (c-'A')+10) : (c-'0'));
		}
		return buffer;
	}

	public System.Collections.IEnumerator WaitForSubmitRedeemCode(string code, WWW www) {
		yield return www;
		if (string.IsNullOrEmpty(www.error)) {
			var str = ConvertUTF162UTF8( www.bytes);
			Hashtable result = (Hashtable) MiniJSON.jsonDecode(str);
			// Only the statuses "ok" and "error" invoke a callback; any other status ends the
			// coroutine silently. A missing message or code field becomes an empty string.
			if (result["status"].Equals("ok")) {
				string msg = string.Empty;
				if( result["message"] != null) {
					msg = result["message"].ToString();
				}
				OnRedeemSuccess(code, msg);
			} else if (result["status"].Equals("error")) {
				string error_id = string.Empty;
				string error_msg = string.Empty;
				if( result["code"] != null) {
					error_id = result["code"].ToString();
				}
				if( result["message"] != null) {
					error_msg = result["message"].ToString ();
				}
				OnRedeemFailed ( code, error_id, error_msg);


			}
		} else {
			// Transport failures also go to OnRedeemFailed, with an empty error id and the WWW
			// error text.
			OnRedeemFailed ( code, string.Empty, www.error);
		}
	}

}
}
