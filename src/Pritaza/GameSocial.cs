using UnityEngine;
using System.Collections;

#if UNITY_ANDROID
	using UnityEngine.SocialPlatforms;
	using GooglePlayGames;
#elif UNITY_IOS
	using UnityEngine.SocialPlatforms;
#endif

namespace Pritaza {
	public class GameSocial : MonoBehaviour {
		Hashtable alias_2_raw_map = new Hashtable();
		#if UNITY_ANDROID
			IGameUser user_ = null;
		#elif UNITY_IOS
			IGameUser user_ = null;
		#else
			IGameUser user_ = null;
		#endif
		void Awake () {
			if (instance_ != null) {
				Destroy(gameObject); return;
			}
			DontDestroyOnLoad(gameObject);
			instance_ = this;
		}

		public bool IsSupported() {
			return true;
		}
		public void AddMappedId(string mapped_id, string raw_id) {
			alias_2_raw_map.Add(mapped_id, raw_id);
		}
		string MappedIdToRawId(string mapped_id) {
			if (alias_2_raw_map.Contains(mapped_id)) {
				return (string)alias_2_raw_map[mapped_id];
			}
			else {
				return mapped_id;
			}
		}
		#region static
		public static void Authenticate(System.Action<bool> callback) {
			#if UNITY_ANDROID
				PlayGamesPlatform.Activate();
				Social.localUser.Authenticate((bool success) => {
					ILocalUser cur = Social.localUser;
					instance.user_ = new GoogleGameUser(cur.id, cur.userName, PlayGamesPlatform.Instance.GetUserImageUrl());
					if (callback != null) {
						callback(success);
					}
				});
			#elif UNITY_IOS
				Social.localUser.Authenticate((bool success) => {
					if (callback != null) {
						callback(success);
					}
				});
			#endif
		}
		public static bool IsAuthenticated() {
			#if UNITY_ANDROID
				return Social.localUser.authenticated;
			#elif UNITY_IOS
				return Social.localUser.authenticated;
			#else
				return false;
			#endif
		}
		public static IGameUser user {
			get {
				return instance.user_;
			}
		}
		public static void ShowAchievements() {
			#if UNITY_ANDROID
				Social.ShowAchievementsUI();
			#elif UNITY_IOS
				Social.ShowAchievementsUI();
			#endif
		}		
		public static void UpdateAchievement(string mapped_id, double progress, System.Action<bool> callback) {
			#if UNITY_ANDROID
				string raw_id = instance.MappedIdToRawId(mapped_id);
				Social.ReportProgress(raw_id, progress, callback);
			#elif UNITY_IOS
				string raw_id = instance.MappedIdToRawId(mapped_id);
				Social.ReportProgress(raw_id, progress, callback);
			#endif
		}
		public static void UpdateAchievementHelper(string mapped_id, double progress, System.Action<bool> callback) {
			if (!IsAuthenticated()) { return; }
			string key = "Achievement_"+mapped_id;
			if (PlayerPrefs.GetInt(key, 0) != 0) { return; }
			UpdateAchievement(mapped_id, progress, (bool success) => {
				if (success && progress >= 100.0) {
					PlayerPrefs.SetInt(key, 1);
				}
				if (callback != null) {
					callback(success);
				}
			});
		}
		public static void ResetAllAchievements(System.Action<bool> callback) {
			#if UNITY_ANDROID
				if (callback != null) {
					callback(false);
				}
			#elif UNITY_IOS
				if (callback != null) {
					callback(false);
				}
			#endif
		}
		public static void ShowLeaderBoard() {
			#if UNITY_ANDROID
				Social.ShowLeaderboardUI();
			#elif UNITY_IOS
				Social.ShowLeaderboardUI();
			#endif
		}		
		public static void ShowLeaderBoard(string mapped_id) {
			#if UNITY_ANDROID
				string raw_id = instance.MappedIdToRawId(mapped_id);
				PlayGamesPlatform.Instance.ShowLeaderboardUI(raw_id);
			#elif UNITY_IOS
				Social.ShowLeaderboardUI();
			#endif
		}
		public static void UpdateLeaderBoard(string mapped_id, long score, System.Action<bool> callback) {
			#if UNITY_ANDROID
				string raw_id = instance.MappedIdToRawId(mapped_id);
				Social.ReportScore(score, raw_id, callback);
			#elif UNITY_IOS
				string raw_id = instance.MappedIdToRawId(mapped_id);
				Social.ReportScore(score, raw_id, callback);
			#endif
		}
		#endregion

		#region singleton
		static GameSocial instance_ = null;
		public static GameSocial instance {
			get {
				return instance_;
			}
		}
		#endregion
	}
}
