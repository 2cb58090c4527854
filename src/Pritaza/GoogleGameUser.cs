using UnityEngine;

#if UNITY_ANDROID
	using UnityEngine.SocialPlatforms;
	using GooglePlayGames;
#endif

namespace Pritaza {
	public class GoogleGameUser : IGameUser {
		string id_ = null;
		string name_ = null;
		string image_url_ = null;

		public GoogleGameUser(string id, string name, string image_url) {
			id_ = id;
			name_ = name;
			image_url_ = image_url;
		}

		public string id {
			get {
				return id_;
			}
		}

		public string name {
			get {
				return name_;
			}
		}

		public Texture2D image {
			get {
				return null;
			}
		}

		public string image_url {
			get {
				return image_url_;
			}
		}
	}
}
