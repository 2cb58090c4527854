using UnityEngine;

namespace Pritaza {
	/// <summary>
	/// A signed-in game-service player (Google Play Games or Game Center).
	/// </summary>
	public interface IGameUser {
		string id { get; }
		string name { get; }
		Texture2D image { get; }
		string image_url { get; }
	}
}
