/*
 * Immutable player record: the constructor fixes the id, name and texture, and the properties only
 * read them afterwards.
 */
using UnityEngine;

namespace Pritaza {
	public class AppleGameUser : IGameUser {
		string id_ = null;
		string name_ = null;
		Texture2D image_ = null;

		public AppleGameUser(string id, string name, Texture2D image) {
			id_ = id;
			name_ = name;
			image_ = image;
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
				return image_;
			}
		}

		/// <summary>
		/// Always null, since this user type carries its image only as a texture.
		/// </summary>
		public string image_url {
			get {
				return null;
			}
		}
	}
}
