/*
 * Wraps the Facebook SDK in one persistent object that logs in, fetches the player's name and
 * picture, posts shares and stories, and builds a small friends leaderboard. Results reach the
 * rest of the game through SendMessage notifications such as OnFBLogined or OnScoreFin, plus
 * optional success and failure delegates. A score check starts at CallScore, reads the player's
 * stored score, posts a higher one, then either refetches the app's scores or reuses the cached
 * board before cal_score picks five entries to show. Share calls store their content in fields
 * first, because the post may only run after an asynchronous login finishes.
 */
namespace fbm {
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using Facebook.MiniJSON;
	using Facebook.Unity;
	using UnityEngine;
	/// <summary>
	/// For call from other script only
	/// </summary>
	public class fbm : MonoBehaviour {
		/// <summary>
		/// Five entries for display, rebuilt by cal_score; an empty list also forces a leaderboard
		/// refetch.
		/// </summary>
		private List<UserData> show_list;
		/// <summary>
		/// Board entries in the order /app/scores returns them, so index i holds rank i + 1; sized
		/// to friend_max by clearData.
		/// </summary>
		private UserData[] friend_;
		private int friend_max;
		/// <summary>
		/// The player's 1-based rank at the previous cal_score, starting at 0; friends between it
		/// and a new, better rank are the ones tagged in PassPost.
		/// </summary>
		private int last_rank;
		/// <summary>
		/// Score of the entry one rank above the player, or -1 when the player is first; it stays
		/// unchanged while the player is off the board.
		/// </summary>
		private int next_score;
		private Texture tx_;
		public bool scale_img;
		/// <summary>
		/// Best known score: either the server's or the game score just posted.
		/// </summary>
		public int my_score;
		int game_save_score;
		int user_pic_size;
		int friend_pic_size;
		/// <summary>
		/// Share content held here until CallShare runs, possibly only after a login finishes.
		/// </summary>
		string link_;
		string name_;
		string caption_;
		string description_;
		string message_;
		string picture_;
		string action_name_;
		string action_link_;
		/// <summary>
		/// Story query plus parallel key and value arrays read by CallShareStory.
		/// </summary>
		string query_;
		string[] key_;
		string[] data_;
		bool wall_post_;
		public string default_user_name;

		string user_name;
		public Texture2D default_user_pic;

		Texture2D user_pic;

		/// <summary>
		/// Kept out of serialization so every instance starts as false.
		/// </summary>
		[NonSerialized]
		public bool fb_awake = false;

		/// <summary>
		/// Time.time of the last leaderboard fetch; a new fetch waits 300 seconds unless another
		/// refresh condition holds.
		/// </summary>
		public float timer;

		private static fbm instance_ = null;

		public static fbm instance { 
			get { 
				return instance_;
			} 
		}

		/// <summary>
		/// Get list of all user who will show in fb leaderboard
		/// </summary>
		/// <returns>The show list.</returns>
		public List<UserData> getShowList () {
			return show_list;
		}

		private void Awake () {
			// Any later copy destroys its whole GameObject, so only the first instance stays, kept
			// across scene loads.
			if (fb_awake || instance_ != null) {
				Destroy(this.gameObject);
			} else {
				DontDestroyOnLoad(this.transform);
				fb_awake = true;
				instance_ = this;
				CallFBInit();
			}
		}

		/// <summary>
		/// Resets name and picture to the guest defaults, initialises the SDK only if needed and
		/// clears the board; with friend_max still 0 on the first call, friend_ starts empty.
		/// </summary>
		public void CallFBInit () {
			default_user_name = _.T(TextDB.TextType.GUEST_NAME);
			default_user_pic = Resources.Load("_ui/guest") as Texture2D;
			user_name = default_user_name;
			user_pic = default_user_pic;
			if (!FB.IsInitialized) {
				FB.Init(OnInitComplete, OnHideUnity);
			}
			clearData();
		}

		public void UpdateDataForLanguage () {
			// Only the guest name is retranslated; a logged-in name stays as loaded.
			if (!FB.IsLoggedIn) {
				default_user_name = _.T(TextDB.TextType.GUEST_NAME);
				user_name = default_user_name;
			}
		}

		public void CallFBLogin (int size, Action on_success, Action on_failed) {
			// Stored for later getUserPicture calls.
			user_pic_size = size;
			FB.LogInWithReadPermissions(
				new List<string>() {"user_friends"},
				delegate(ILoginResult result) {
					// Success needs both no error and a live session; the notification goes out
					// before the delegate, and either delegate may be null.
					if (result.Error == null && FB.IsLoggedIn) {
						SendMessage("OnFBLogined");
						if (on_success != null)
							on_success();
					} 
					else {
						SendMessage("OnFBLoginFail");
						if (on_failed != null)
							on_failed();
					}
				}
			);
		}

		/// <summary>
		/// Resets to the guest identity and clears the stored user_id; the user_name preference
		/// written by SetUserFirstName is then overwritten with a fresh guest translation.
		/// </summary>
		public void CallFBLogout () {
			FB.LogOut();
			SetUserPic(default_user_pic);
			SetUserFirstName(default_user_name);
			PlayerPrefs.SetString("user_id", string.Empty);
			PlayerPrefs.SetString("user_name", _.T(TextDB.TextType.GUEST_NAME));
			SendMessage("OnFBLogouted");
		}

		public string GetUserFirstName () {
			return initUserName();
		}

		public Texture2D GetUserPic () {
			return user_pic;
		}

		/// <summary>
		/// Entry point of the score chain: CallFBUpdateScore, then callbackGetHighScore, then
		/// CallBackUpdateScore or callBackScore, then cal_score.
		/// </summary>
		public void CallScore (int friend, int score, int size) {
			friend_max = friend;
			game_save_score = score;
			friend_pic_size = size;
			CallFBUpdateScore();
		}

		public void CallFriends () {
			FB.API (
				"/me/friends", 
				HttpMethod.GET, 
				this.RequestFacebookFriendAcceptCallback
			);
		}

		protected void RequestFacebookFriendAcceptCallback(IGraphResult result) {
			// A null or empty Error counts as success.
			if (String.IsNullOrEmpty(result.Error)) {
				IDictionary dict = (IDictionary)Json.Deserialize(result.RawResult);
				if (dict != null) {
					List<object> entries = dict["data"] as List<object>;
					List<string> friend_ids = new List<string>();

					for (int i = 0; i < entries.Count; i++) {
						Dictionary<string, object> entry = entries[i] as Dictionary<string, object>;
						string id = string.Empty;
						// An entry with no id still adds an empty string, keeping one item per
						// returned friend.
						if (entry["id"] != null) {
							id = entry["id"].ToString();
						}
						friend_ids.Add(id);
					}
					FriendCompleteCallback(friend_ids);
				} else {
					Debug.Log ("APIFacebookCallback: result is NULL");
				}
			} else {
				Debug.Log ("APIFacebookCallback: " + result.Error);
			}
		}

		private void FriendCompleteCallback (List<string> friends) {
			Global.getInst.getGameManager().GetPost().LoadFriends(friends);
		}

		public void CallLoginForShare (
		string link,
		string name,
		string caption,
		string description,
		string message,
		string picture,
		string action_name,
		string action_link,
		bool give_reward = false) {
			// The reward flag is persisted under ShareGiveReward, or deleted so an earlier flag
			// can't carry over.
			if (give_reward) {
				PlayerPrefs.SetInt("ShareGiveReward", 1);
			} else {
				PlayerPrefs.DeleteKey("ShareGiveReward");
			}
			link_ = link;
			name_ = name; 
			caption_ = caption;
			description_ = description;
			message_ = message;
			picture_ = picture;
			action_name_ = action_name;
			action_link_ = action_link;
			// Without a session, log in first with a 64-pixel picture size, then share on success
			// or report OnShareFail.
			if (FB.IsLoggedIn) {
				CallShare();
			} else {
				CallFBLogin(64, () => {
					CallShare();
				}, () => {
					SendMessage("OnShareFail");
				});
			}
		}

		/// <summary>
		/// Same flow as CallLoginForShare, reporting OnShareStoryFail when login fails.
		/// </summary>
		public void CallLoginForShareStory (string query, string[] key, string[] data, bool wall_post, bool give_reward = false) {
			if (give_reward) {
				PlayerPrefs.SetInt("ShareGiveReward", 1);
			} else {
				PlayerPrefs.DeleteKey("ShareGiveReward");
			}
			query_ = query;
			key_ = key;
			data_ = data;
			wall_post_ = wall_post;
			if (FB.IsLoggedIn) {
				CallShareStory();
			} else {
				CallFBLogin(64, () => {
					CallShareStory();
				}, () => {
					SendMessage("OnShareStoryFail");
				});
			}
		}

		public void CallLoginForShareInGame (string query, string[] key, string[] data,
		bool wall_post, bool give_reward = false) {
			if (give_reward) {
				PlayerPrefs.SetInt("ShareGiveReward", 1);
			} else {
				PlayerPrefs.DeleteKey("ShareGiveReward");
			}
			query_ = query;
			key_ = key;
			data_ = data;
			wall_post_ = wall_post;
			if (FB.IsLoggedIn) {
				CallShareStory();
			} else {
				// Without a session this only logs in, with no delegates, so the story isn't
				// posted by this call.
				CallFBLogin(64, null, null);
			}
		}

		public void CallFBUpdateScore () {
			FB.API("/me/scores", HttpMethod.GET, callbackGetHighScore);
		}

		private string initUserName () {
			// While logged in the name comes from PlayerPrefs, otherwise from the in-memory field.
			if (FB.IsInitialized && FB.IsLoggedIn) {
				return PlayerPrefs.GetString("user_name", _.T(TextDB.TextType.GUEST_NAME));
			}
			return user_name;
		}

		private void SetUserFirstName (string name) {
			user_name = name;
			// Persisted so initUserName can return it while logged in.
			PlayerPrefs.SetString("user_name", user_name);
		}

		private void SetUserPic (Texture2D pic) {
			user_pic = pic;
		}

		public void GetUserData () {
			// The reply handler chains into getUserPicture, so one call loads both name and
			// picture.
			FB.API ("me?fields=first_name", HttpMethod.GET, callbackUserName);
		}

		public void getUserPicture () {
			// Uses the size from the last CallFBLogin and needs a current access token.
			FB.API(GetPictureURL(AccessToken.CurrentAccessToken.UserId, user_pic_size, user_pic_size), HttpMethod.GET, callbackUserPic);
		}

		public void getUserPicture (int size) {
			FB.API(GetPictureURL(AccessToken.CurrentAccessToken.UserId, size, size), HttpMethod.GET, callbackUserPic);
		}

		/// <summary>
		/// callback runs only when the request succeeds with a texture; failures are only logged.
		/// </summary>
		public void getPicture (string id, int size, Action<Texture2D> callback) {
			FB.API(GetPictureURL(id, size, size), HttpMethod.GET, delegate (IGraphResult result) {
				if (String.IsNullOrEmpty(result.Error)) {
					if (result.Texture != null) {
						callback(result.Texture);
					} else {
						Debug.Log("getPicture: texture is NULL");
					}
				} else {
					Debug.Log ("getPicture: " + result.Error);
				}
			});
		}

		private void PassPost (string to) {
			Dictionary<string, string> wallPost = new Dictionary<string, string>();
			wallPost["link"] = Const.WEB_URL;
			// The name of the picture for the news feed post
			wallPost["name"] = GetUserFirstName() + _.T(TextDB.TextType.BEAT_FRIEND);
			// The caption for the post
			wallPost["caption"] = _.T(TextDB.TextType.BEAT_FRIEND_CAPTION);
			// The description of the post
			wallPost["description"] = string.Format (_.T(TextDB.TextType.BEAT_FRIEND_DES), my_score);
			wallPost["message"] = "#linemaze #selderio";
			wallPost["picture"] = Const.WEB_URL + "/share/pass.png";

			// to holds the comma-joined IDs of the friends just overtaken, built in cal_score; the
			// post's result isn't checked.
			wallPost["tags"] = to + ", ";
			wallPost["place"] = Const.FACEBOOK_FAN_PAGE_ID;
			FB.API("me/feed", HttpMethod.POST, null, wallPost);
		}

		private string GetPictureURL (string facebookID, int? width = null, int? height = null, string type = null) {
			// Example: ID "123" with width and height 50 gives
			// "/123/picture?g&width=50&height=50"; with no options the path has no query.
			string url = string.Format("/{0}/picture", facebookID);
			string query = width != null ? "&width=" + width.ToString() : string.Empty;
			query += height != null ? "&height=" + height.ToString() : string.Empty;
			query += type != null ? "&type=" + type : string.Empty;
			query = (query != string.Empty) ? "?g" + query : string.Empty;
			url += query;
			// Every call, friend pictures included, writes facebookID to the user_id preference,
			// so it holds the last ID requested.
			PlayerPrefs.SetString("user_id", facebookID);
			return url;
		}

		private List<object> DeserializeScores (string response) {
			var dict = Json.Deserialize(response) as Dictionary<string, object>;
			object scores_obj;
			var scores = new List<object>();
			// A reply without a data key yields an empty list.
			if(dict.TryGetValue("data", out scores_obj))
				scores = (List<object>) scores_obj;
			return scores;
		}

		private void cal_score () {
			// calculate my point
			int me = friend_max + 1;
			for (int i = 1; i <= friend_max; i++) {
				if (friend_[i - 1].id == AccessToken.CurrentAccessToken.UserId) {
					me = i;
					// At game end the player's board entry takes the new game score before the
					// comparison below.
					if (Global.getInst.getGameManager().end_game) {
						friend_[me - 1].score = game_save_score.ToString();
					}
					// A feed post goes out only if the lead_point_facebook_post flag is "true",
					// the game has ended, and the new score beats the one that was above the
					// player at the previous check.
					if (TAGManagerController.GetInstance().GetString("lead_point_facebook_post", "false").Equals("true") && Global.getInst.getGameManager().end_game && next_score != -1 && next_score < int.Parse(friend_[me - 1].score)) {
						// pass post
						string to = string.Empty;
						// Tags ranks me + 1 to last_rank; for example old rank 5 and new rank 3
						// give the IDs at ranks 4 and 5.
						for (int j = me + 1; j <= last_rank; j++) {
							to += friend_[j - 1].id;
							if (j != last_rank) {
								to += ",";
							}
						}
						PassPost(to);
					}
					// Remembers the rank and the score to beat for the next check.
					last_rank = me;
					if (last_rank > 1) {
						next_score = int.Parse(friend_[last_rank - 2].score);
					} else {
						next_score = -1;
					}
					break;
				}
			}

			UserData my_entry = new UserData();
			my_entry.id = AccessToken.CurrentAccessToken.UserId;
			// Cut to eight characters, as friends' names are in callBackScore.
			if (GetUserFirstName().Length > 8) {
				my_entry.name = GetUserFirstName().Substring(0, 8);
			} else {
				my_entry.name = GetUserFirstName();
			}
			my_entry.score = my_score.ToString();
			my_entry.tx = GetUserPic();

			// scale_img is true only when the player is off the board.
			if (me == friend_max + 1) {
				scale_img = true;
			} else {
				scale_img = false;
			}

			// ltr_me is the zero-based centre of the window. Example with friend_max 10: me 1
			// gives centre 2, covering ranks 1 to 5; me 10 gives centre 7, covering ranks 6 to 10;
			// off board gives centre 8, showing ranks 7 to 10 then the player.
			show_list = new List<UserData>();
			int ltr_me = me - 1;
			if (me - 3 < 0) ltr_me++;
			if (me - 2 < 0) ltr_me++;
			if (me + 2 > friend_max) ltr_me--; // last two on board or over board
			if (me + 1 > friend_max) ltr_me--; // board range is -1
			// On the board five friend entries around the centre are shown, needing at least five
			// entries; off the board four friend entries precede my_entry, needing at least four.
			if (me < friend_max + 1) {
				show_list.Add(friend_[ltr_me - 2]);
				show_list.Add(friend_[ltr_me - 1]);
				show_list.Add(friend_[ltr_me]);
				show_list.Add(friend_[ltr_me + 1]);
				show_list.Add(friend_[ltr_me + 2]);
			} else {
				show_list.Add(friend_[ltr_me - 2]);
				show_list.Add(friend_[ltr_me - 1]);
				show_list.Add(friend_[ltr_me]);
				show_list.Add(friend_[ltr_me + 1]);
				show_list.Add(my_entry);
			}

			SendMessage("OnScoreFin");
		}

		/// <summary>
		/// Rebuilds friend_ at the current friend_max with blank entries and empties show_list.
		/// </summary>
		private void clearData () {
			friend_ = new UserData[friend_max];
			for (int i = 0; i < friend_max; i++) {
				friend_[i] = new UserData();
			}
			show_list = new List<UserData>();
		}

		private void CallShare ()
		{
			Dictionary<string, string> dic = new Dictionary<string, string>();
			dic["link"] = link_;
			dic["name"] = name_; 
			dic["caption"] = caption_;
			dic["description"] = description_;
			dic["message"] = message_;
			dic["picture"] = picture_;
			// Actions are sent as one JSON-style string built from the stored name and link.
			dic["actions"] = "{name: \"" + action_name_ + "\", link: \"" + action_link_ + "\"}";
			int error = 0;
			// func is declared before assignment so the lambda can call itself to retry.
			Action func = null;
			func = new Action(() => {
				// Cancel fails; an error while logged in shows a toast, requests publish_actions
				// and retries once, and the error counter shared by the closure turns a second
				// error into OnShareFail; an error without a session fails at once.
				FB.API("/me/feed", HttpMethod.POST, delegate (IGraphResult result) {
					if (result.Cancelled) {
						SendMessage("OnShareFail");
					} else {
						if (result.Error == null) {
							SendMessage("OnShareFin");
						} else if (FB.IsLoggedIn) {
							if (error >= 1) {
								SendMessage("OnShareFail");
								return;
							}
							error++;
							Pritaza.Native.Toast(result.Error);
							FB.LogInWithPublishPermissions(new List<string>() {"publish_actions"}, delegate(ILoginResult re) {
								if (re.Error == null && !re.Cancelled) {
									func();
								} else {
									SendMessage("OnShareFail");
								}
							});
						} else {
							SendMessage("OnShareFail");
						}
					}
				}, dic);
			});
			func();
		}

		private void CallShareStory () {
			Dictionary<string, string> dic = new Dictionary<string, string>();
			// Keys and values pair by index, so data_ must be at least as long as key_; a repeated
			// key keeps its last value.
			for (int i = 0; i < key_.Length; i++) {
				dic[key_[i]] = data_[i];
			}
			// bool.ToString gives "True" or "False".
			dic["fb:explicitly_shared"] = wall_post_.ToString();

			int error = 0;
			Action func = null;
			func = new Action(() => {
				// Same cancel and single-retry-after-publish-permission flow as CallShare, with
				// story notifications.
				FB.API(query_, HttpMethod.POST, delegate (IGraphResult result) {
					if (result.Cancelled) {
						SendMessage("OnShareStoryFail");
					} else {
						if (result.Error == null) {
							SendMessage("OnShareStoryFin");
						} else if (FB.IsLoggedIn) {
							if (error >= 1) {
								SendMessage("OnShareStoryFail");
								return;
							}
							error++;
							Pritaza.Native.Toast(result.Error);
							FB.LogInWithPublishPermissions(new List<string>() {"publish_actions"}, delegate(ILoginResult re) {
								if (re.Error == null && !re.Cancelled) {
									func();
								} else {
									SendMessage("OnShareStoryFail");
								}
							});
						} else {
							SendMessage("OnShareStoryFail");
						}
					}
				}, dic);
			});
			func();
		}

		#region Callback section

		private void OnInitComplete () {
			// Logs an app activation event before announcing that the SDK is ready.
			FB.ActivateApp();
			SendMessage("OnFBInited");
		}

		/// <summary>
		/// Nothing is done when the SDK hides or shows the game.
		/// </summary>
		private void OnHideUnity (bool isGameShown) {
		}

		private void callbackUserName (IGraphResult result) {
			if (result.Error != null) {
				SendMessage("OnUserNameFail");
			} else {
				IDictionary dict = Json.Deserialize(result.RawResult) as IDictionary;
				SetUserFirstName(dict["first_name"].ToString());
				SendMessage("OnUserNameReady");
				// Runs after the name is stored, using the picture size from the last login.
				getUserPicture();
			}
		}

		private void callbackUserPic (IGraphResult result) {
			// An error, or a session gone by the time the reply arrives, falls back to the guest
			// picture.
			if (result.Error != null || !FB.IsLoggedIn) {
				SetUserPic(default_user_pic);
				SendMessage("OnUserPicFail");
			} else {
				SetUserPic(result.Texture);
				SendMessage("OnUserPicReady");
			}
		}

		private void callBackScore (IGraphResult response) {
			// A null reply keeps the old board, but cal_score still runs.
			if (response.RawResult != null) {
				clearData();
				List<object> scores = DeserializeScores(response.RawResult);
				int i = 0;
				foreach (object score in scores) {
					var entry = (Dictionary<string, object>)score;
					var user = (Dictionary<string, object>)entry["user"];
					friend_[i].id = user["id"].ToString();
					if (user["name"].ToString().Length > 8) {
						friend_[i].name = user["name"].ToString().Substring(0, 8);
					} else {
						friend_[i].name = user["name"].ToString();
					}
					friend_[i].score = entry["score"].ToString();
					// Pictures arrive later through each entry's UserPictureCallback, so entries
					// may be shown before their textures are set.
					FB.API(GetPictureURL(user["id"].ToString(), friend_pic_size, friend_pic_size), HttpMethod.GET, friend_[i].UserPictureCallback);
					i++;
				}
			}

			cal_score();
		}

		private void callbackGetHighScore (IGraphResult result) {
			if (result.RawResult != null) {
				var scores = DeserializeScores(result.RawResult);
				int me_score = 0;
				// The last entry's score wins; with no entries the server score counts as 0.
				foreach (object score in scores) {
					var entry = (Dictionary<string, object>)score;
					me_score = int.Parse(entry["score"].ToString());
				}
				// A better game score is posted first, and CallBackUpdateScore decides on the
				// refresh whatever the post's result.
				if (me_score < game_save_score) {
					my_score = game_save_score;
					Dictionary<string, string> scoreData = new Dictionary<string, string>();
					scoreData["score"] = my_score.ToString();
					FB.API("/me/scores", HttpMethod.POST, CallBackUpdateScore, scoreData);
				} else {
					my_score = me_score;
					// Refetch if over 300 seconds have passed, nothing is shown yet, or the game
					// score beats the one above the player; for example timer 100 and Time.time
					// 450 give 350 > 300.
					if (Time.time - timer > 300f || show_list.Count == 0 || (next_score != -1 && game_save_score > next_score)) {
						timer = Time.time;
						FB.API("/app/scores?fields=score,user.limit(" + friend_max + ")", HttpMethod.GET, callBackScore);
					} else {
						cal_score();
					}
				}
			}
		}

		private void CallBackUpdateScore (IGraphResult result) {
			// Same refresh rule as callbackGetHighScore.
			if (Time.time - timer > 300f || show_list.Count == 0 || (next_score != -1 && game_save_score > next_score)) {
				timer = Time.time;
				FB.API("/app/scores?fields=score,user.limit(" + friend_max + ")", HttpMethod.GET, callBackScore);
			} else {
				cal_score();
			}
		}
		#endregion

		/// <summary>
		/// Scores are kept as text and parsed with int.Parse in cal_score.
		/// </summary>
		public class UserData {
			public string id = string.Empty;
			public string name = string.Empty;
			public string score = string.Empty;
			public Texture2D tx;
			public UserData () {}

			public void UserPictureCallback (IGraphResult result) {
				// Errors fall back to the guest picture from Resources.
				if (result.Error != null) {
					tx = Resources.Load("_ui/guest") as Texture2D;
				} else {
					tx = result.Texture;
				}
			}
		}
	}
}
