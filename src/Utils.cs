/*
 * Static helpers shared across the game: bit tests on packed direction and wall values, drag
 * snapping, room scaling and house unlock checks. Saved progress lives in PlayerPrefs as two
 * encoded records. getGameData and setGameData read and rewrite one GameData record, and getHash
 * and setHash keep a Hashtable of flags and timestamps. Every write re-encodes the whole record.
 * The unlock checks index the game manager's house list with 1-based house numbers and compare a
 * per-house "_stat" preference with the saved star and gold totals.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Pritaza;

public class Utils {	
	public static string FeedLink = string.Empty;
	public static string FeedLinkName = string.Empty;
	public static string FeedLinkCaption = string.Empty;
	public static string FeedLinkDescription = string.Empty;
	public static string FeedPicture = string.Empty;
	public static string FeedActionName = string.Empty;
	public static string FeedActionLink = string.Empty;
	public static bool	IncludeFeedProperties = false;
	public static Dictionary<string, string[]> FeedProperties = new Dictionary<string, string[]>();
	
	private static ShareButton.ShareType share_type_;

	/// <summary>
	/// Direction index i maps to bit i, so direction 2 gives 4.
	/// </summary>
	public static int dir_mask(int dir) {
		return 1 << dir;
	}
	
	public static bool checkLink(int data, Def.MoveDir dir) {
		return (data & dir_mask((int)dir)) != 0;
	}

	/// <summary>
	/// True once two direction bits below MoveDir.MAX are set; bits at or above MAX are never
	/// examined. For example, data 0b0101 reaches a count of 2 at i=2 and returns early.
	/// </summary>
	public static bool moveFull (int data) {
		int count = 0;
		for (int i = 0; i < (int)Def.MoveDir.MAX; i++) {
			if (checkLink (data, (Def.MoveDir)i)) count++;
			if (count >= 2) return true;
		}
		return false;
	}

	/// <summary>
	/// Same scan as moveFull with a threshold of one, so any direction bit below MAX makes it true.
	/// </summary>
	public static bool moveOne (int data) {
		int count = 0;
		for (int i = 0; i < (int)Def.MoveDir.MAX; i++) {
			if (checkLink (data, (Def.MoveDir)i)) count++;
			if (count >= 1) return true;
		}

		return false;
	}

	/// <summary>
	/// Keeps only the larger displacement component, snapping pos_end onto the horizontal or
	/// vertical line through pos_start. A tie goes horizontal and z is always 0, so start (0,0) and
	/// end (3,-2) give (3,0,0).
	/// </summary>
	public static Vector3 LockAxis (Vector3 pos_start, Vector3 pos_end) {
		float dx = pos_end.x - pos_start.x;
		float dy = pos_end.y - pos_start.y;
		if (Mathf.Abs (dx) >= Mathf.Abs (dy)) {
			return new Vector3 (pos_end.x, pos_start.y, 0f);
		}
		else {
			return new Vector3 (pos_start.x, pos_end.y, 0f);
		}
	}

    /// <summary>
    /// The result is relative to a baseline cell size dh of one tenth of the screen height. Width
    /// only lowers it once w exceeds 4, and height once h exceeds 8. Because scaleH never exceeds
    /// dh, the result is at most 1. On 1080x1920 with w=6 and h=12: dh=192, scaleW≈154.3,
    /// scaleH=1920*0.88/13≈130.0, giving about 0.68.
    /// </summary>
    public static float MinScaleRoom(int w, int h)
    {
        float minDW = 6.0f;
        float minDH = 10.0f;
        float dh = (float)Screen.height / minDH;
        float scaleW = dh, scaleH = dh;
        if (w + 2f > minDW) 
        { 
            scaleW = (float)Screen.width / (w + 1f);  
        }
        if (h + 2f > minDH) 
        {
            scaleH = (float)Screen.height * 0.88f / (h + 1f); 
        }

        float scaleMin =  Mathf.Min(scaleW, scaleH);
        return scaleMin / dh;
    }

    /// <summary>
    /// True only while the house's "_stat" preference is still 0 (or unset) and the saved star
    /// total reaches its requirement.
    /// </summary>
    public static bool CheckHouseUnlockByStar(int house_idx)
    {
        List<HouseInterface> house_array = Global.getInst.getGameManager().house_data;
        int unlock_star = house_array[house_idx - 1].getRequireStar();
        int user_star = getGameData().star;
        string name = house_array[house_idx - 1].getName();
        if (user_star >= unlock_star && PlayerPrefs.GetInt(name + "_stat", 0) == 0)
        {
            return true;
        }
        return false;
    }

    public static bool CheckHouseUnlockByHouse(int house_idx)
    {
        List<HouseInterface> house_array = Global.getInst.getGameManager().house_data;
        int house_req = house_array[house_idx - 1].getRequireHouse();
        // A requirement of 0 means there is no prerequisite; otherwise the required house, also
        // 1-based, must have stat exactly 3.
        if (house_req == 0) return true;

        string name = house_array[house_req - 1].getName();
        if (PlayerPrefs.GetInt(name + "_stat", 0) == 3)
        {
            return true;
        }
        return false;
    }

    public static bool CheckHouseUnlockByCoin(int house_idx)
    {
        List<HouseInterface> house_array = Global.getInst.getGameManager().house_data;
        int unlock_coin = house_array[house_idx - 1].getUnlockCoin();
        int user_coin = getGameData().gold;
        string name = house_array[house_idx - 1].getName();
        if (user_coin >= unlock_coin && PlayerPrefs.GetInt(name + "_stat", 0) == 0)
        {
            return true;
        }
        return false;
    }

    public static bool isFBInstalled()
    {
        return Global.getInst.isPackageInstalled("com.facebook.katana");
    }

    /// <summary>
    /// Removes bit no_bit and shifts the higher bits down by one. For data=0b1011 and no_bit=1:
    /// (data&gt;&gt;2)&lt;&lt;1 = 0b100, data&amp;1 = 1, result 0b101 = 5.
    /// </summary>
    public static int get3Bit(int data, int no_bit) {
		return (((data>>(no_bit+1))<<no_bit)|(data&((1<<no_bit)-1)));
	}

	/// <summary>
	/// Bit hb becomes the high bit and bit lb the low bit; shifting by hb-1 puts bit hb at position
	/// 1. For data=0b1001, lb=0, hb=3: 2|1 = 3.
	/// </summary>
	public static int get2Bit(int data, int lb, int hb) {
		return ((data>>hb-1)&2)|((data>>lb)&1);
	}

	/// <summary>
	/// Plain offsets, so wall 1 with dir 2 gives 25 here and 49 in getSideWall.
	/// </summary>
	public static int getCornerWall(int wall, int dir) {   return wall+16+(dir*4); }
	public static int getSideWall(int wall, int dir) {  return wall+32+(dir*8);  }
	   
 
    /// <summary>
    /// With no saved record, a legacy "star" key is migrated with gold 0; otherwise defaults are
    /// returned. The key is deleted before setGameData, which calls back into this method and must
    /// then find neither key, so the recursion stops.
    /// </summary>
    public static Def.GameData getGameData()
    {
        Def.GameData data = new Def.GameData();
        if (!PlayerPrefs.HasKey(Const.GAME_DATA))
        {
            if (PlayerPrefs.HasKey("star"))
            {
                int tmp_star = PlayerPrefs.GetInt("star", 0);
                PlayerPrefs.DeleteKey("star");
                setGameData(tmp_star, 0);
                data.star = tmp_star;
            }
        }
        else
        {
            data = (Def.GameData)Pritaza.Utils.decode(PlayerPrefs.GetString(Const.GAME_DATA), true);
        }
        return data;
    }

    /// <summary>
    /// Passing -1 keeps that field's current value.
    /// </summary>
    public static void setGameData(int star, int gold)
    {
        Def.GameData data = getGameData();
        if (star != -1) data.star = star;
        if (gold != -1) data.gold = gold;

        PlayerPrefs.SetString(Const.GAME_DATA, Pritaza.Utils.encode(data, true));
    }

    /// <summary>
    /// A missing key yields null. If no table is stored yet, an empty one is written first, which
    /// lets setHash decode it later; the callers here read a key before setting it.
    /// </summary>
    public static object getHash(string key)
    {
        if (PlayerPrefs.HasKey(Const.HASH_DATA))
        {
            Hashtable table = (Hashtable)Pritaza.Utils.decode(PlayerPrefs.GetString(Const.HASH_DATA), true);
            return table[key];
        }
        else
        {
            PlayerPrefs.SetString(Const.HASH_DATA, Pritaza.Utils.encode(new Hashtable(), true));
            return null;
        }
    }

    /// <summary>
    /// Decodes the stored string directly, so the table must already exist.
    /// </summary>
    public static void setHash(string key, object value)
    {
        Hashtable table = (Hashtable)Pritaza.Utils.decode(PlayerPrefs.GetString(Const.HASH_DATA), true);
        table[key] = value;
        PlayerPrefs.SetString(Const.HASH_DATA, Pritaza.Utils.encode(table, true));
    }

    /// <summary>
    /// The short name is the pack, a dash and the stage, e.g. "hard-2". With room 4 in play that gives
    /// "&lt;hard pack text&gt; 02-004". Unknown pack types fall back to the easy pack text.
    /// </summary>
    public static string GetPreviousRoomNumber()
    {
        string str_house_short_name = Global.getInst.getGameManager().house_data[Global.getInst.getGameManager().play_house - 1].getShortName();
        // Splitting at the last dash keeps any earlier dashes in the pack part. int.Parse throws
        // if the text after that dash is not a number.
        string type = str_house_short_name.Substring(0, str_house_short_name.LastIndexOf('-'));
        switch (type)
        {
            case "easy":
                type = _.T(TextDB.TextType.PACK_EASY);
                break;
            case "medium":
                type = _.T(TextDB.TextType.PACK_MEDIUM);
                break;
            case "hard":
                type = _.T(TextDB.TextType.PACK_HARD);
                break;
            case "expert":
                type = _.T(TextDB.TextType.PACK_EXPERT);
                break;
            default:
                type = _.T(TextDB.TextType.PACK_EASY);
                break;
        }
        int stage = int.Parse(str_house_short_name.Substring(str_house_short_name.LastIndexOf('-') + 1));
        return string.Format(@"{0} {1:00}-{2:000}", type, stage, Global.getInst.getGameManager().play_room);
    }
}
