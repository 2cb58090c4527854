/*
 * Opens a mailto link through Unity, with the subject and body escaped by Uri.EscapeDataString.
 */
using UnityEngine;
using System;

namespace Pritaza {
	public class OpenUrl {
		public OpenUrl(){}

		public static void SendEmail( string to_email,string subject,string content ) {
			string email = "mailto:" + to_email + "?subject=" + Uri.EscapeDataString(subject) + "&body=" + Uri.EscapeDataString(content);
			Application.OpenURL( email );
		}

		public static void OpenFacebookPage(string page_id) {
		}
	}
}
