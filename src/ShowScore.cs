/*
 * Fills a leaderboard strip of five slots, the children "1" to "5" of the bottom object, with
 * either a single guest entry or entries from the fbm show list. init picks the bottom object,
 * then uses guest mode when Facebook is not initialized or not logged in. Start calls init only
 * when start is true; otherwise a caller must run init before the other methods. UpdateShowScore
 * centres the filled slots by choosing the first slot from the number of listed entries.
 */
using UnityEngine;

public class ShowScore : MonoBehaviour
	{
	public enum showMode
		{
		BOTTOM
		}
	public showMode mode;
	Texture guest;
	GameObject show;
	float show_x;
	public bool start=true;
	public void init()
		{
		guest = Resources.Load("_ui/guest") as Texture;
		if(mode == showMode.BOTTOM)
			{
			show = transform.Find("bottom").gameObject;
			show.SetActive(true);
			}
		if(Facebook.Unity.FB.IsInitialized==false||Facebook.Unity.FB.IsLoggedIn==false)
			{
			ShowGuest();
			}else{
			UpdateShowScore();
			}
		}
	void Start ()
		{
		if(start)
			{
			init();
			}
		}
	public void ShowGuest()
		{
		// Hides all five slots and resets the strip to show_x, so only the guest slot is visible
		// afterwards.
		clearData();
		// Slot 3 is the middle of the five, so a lone guest entry appears centred.
		show.transform.Find("3").gameObject.SetActive(true);
		show.transform.Find("3").Find("name").GetComponent<SetScoreName>().setName(fbm.fbm.instance.default_user_name);
		show.transform.Find("3").Find("user").Find("pic").GetComponent<MakeSprite>().UpdateSprite(guest);
		// The guest's score is the star total from the local game data.
		show.transform.Find("3").Find("score").GetComponent<TextMesh>().text = Utils.getGameData().star.ToString();
		show.transform.Find("3").localPosition = new Vector3(show.transform.Find("3").localPosition.x,show.transform.Find("3").localPosition.y,0);
		}
	public void UpdateShowScore()
		{
		// show is assigned only in init, so this returns without effect until init has run.
		if(show == null)
			{
			return;
			}
		// An empty list falls back to the guest entry below.
		var list = fbm.fbm.instance.getShowList();
		if(list.Count>0)
			{
			int count = 0;
			for(int i=0;i<list.Count;i++)
				{
				// Only entries with a non-empty id are counted.
				if(list[i].id!=string.Empty)
					{
					count++;
					}
				}
			// Even counts move the strip to x 0.5 and odd counts move it to show_x, so an odd row
			// sits one half-slot away from an even row.
			if(count%2==0)
				{
				show.transform.localPosition = new Vector3(0.5f,show.transform.localPosition.y,show.transform.localPosition.z);
				}else{
				show.transform.localPosition = new Vector3(show_x,show.transform.localPosition.y,show.transform.localPosition.z);
				}
			for(int i=0;i<count;i++)
				{
				// The first slot index is next + 1. One entry fills slot 3, two entries fill slots
				// 2 and 3, three entries fill slots 2 to 4, and four or five entries start at slot
				// 1.
				int next=0;
				if(count==1)
					{
					next=2;
					}else if(count==2)
					{
					next=1;
					}else if(count==3)
					{
					next=1;
					}
				show.transform.Find((next+i+1).ToString()).gameObject.SetActive(true);
				show.transform.Find((next+i+1).ToString()).Find("name").GetComponent<SetScoreName>().setName(list[i].name);
				show.transform.Find((next+i+1).ToString()).Find("user").Find("pic").GetComponent<MakeSprite>().UpdateSprite(list[i].tx);
				// The signed-in user's own entry shows fbm's my_score in place of the score from
				// the list.
				if(list[i].id==Facebook.Unity.AccessToken.CurrentAccessToken.UserId)
					{
					show.transform.Find((next+i+1).ToString()).Find("score").GetComponent<TextMesh>().text = fbm.fbm.instance.my_score.ToString();
					}else{
					show.transform.Find((next+i+1).ToString()).Find("score").GetComponent<TextMesh>().text = list[i].score.ToString();
					}
				show.transform.Find((next+i+1).ToString()).localPosition = new Vector3(show.transform.Find((next+i+1).ToString()).localPosition.x,show.transform.Find((next+i+1).ToString()).localPosition.y,show.transform.Find((next+i+1).ToString()).localPosition.z);
				}
			}else{
			ShowGuest();
			}
		}
	void clearData()
		{
		show.transform.localPosition = new Vector3(show_x,show.transform.localPosition.y,show.transform.localPosition.z);
		show.transform.Find("1").gameObject.SetActive(false);
		show.transform.Find("2").gameObject.SetActive(false);
		show.transform.Find("3").gameObject.SetActive(false);
		show.transform.Find("4").gameObject.SetActive(false);
		show.transform.Find("5").gameObject.SetActive(false);
		}
	}
