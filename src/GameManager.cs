/*
 * Runs one room of a grid puzzle where the player drags a path across cells. It tracks the current
 * house and room, builds the drag path and commits it into the stage's mark, lock and hint grids.
 * init must run before StartGame, which finds the scene's UI objects, hides them and loads the
 * room from house_data. addListDrag, removeAtListDrag and clearListDrag then edit list_drag, while
 * DrawLine keeps each path cell's direction bits and highlight in step with it. SetLink writes a
 * finished path into the marks, drawMark redraws them and checks for a solved board, and SaveGame
 * records progress and moves on when there is a next room or house. The nested PostManager keeps
 * each house's current room in PlayerPrefs and gathers friends' positions.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using UnityEngine;

public class GameManager 
{
    /// <summary>
    /// Static, so it is shared by every GameManager; nothing in this class reads or writes it.
    /// </summary>
    static public bool gameActive= false;

	/// <summary>
	/// Cells the current drag has passed over, in the order they were added; consecutive entries
	/// are linked by direction bits in DrawLine.
	/// </summary>
	public List<GameObject> list_drag;
	/// <summary>
	/// Path length at which draw_mode flips: addListDrag returns to drawing when the path reaches
	/// this count, and removeAtListDrag switches to deleting when the path shrinks back to it. A
	/// value of 0 means no flip point is set.
	/// </summary>
	public int	drag_change;

	/// <summary>
	/// House and room are 1-based; house_data is indexed with house - 1 and room save slots with
	/// room - 1.
	/// </summary>
	private	int		house;
	private	int		room;
    /// <summary>
    /// The room being played, read from house_data in StartGame; its width and height bound every
    /// grid loop below.
    /// </summary>
    public Def.RoomData  data;

    public List<HouseInterface> house_data;

	/// <summary>
	/// True while the drag adds links, false while it erases them; it picks the sound in
	/// addListDrag and decides whether DrawLine and SetLink add or remove.
	/// </summary>
	public bool		draw_mode;
	public GameObject	draw_line;
	private GameObject	endgame;
	public GameObject	main_ui;
	public GameObject	maid_notice;
    public GameObject buy_lock;
    public GameObject cant_buy;
    public GameObject maid_thx;
    public GameObject not_buy_yet;
	public GameObject	score;
	public GameObject	rate;
	public GameObject	share;

	public GameObject	no_way;
	public GameObject	no_lock;
	public GameObject	no_zoom;
	public GameObject	no_reset;

	/// <summary>
	/// Created when the GameManager is constructed, at full screen width and nine tenths of screen
	/// height: a 1080 by 1920 screen gives 1080 by 1728.
	/// </summary>
	public Texture2D	share_img = new Texture2D(Screen.width, Screen.height*9/10);

    public string go_to_map = "StartGame";
    public string back_to_map = "RoomSelect";

	public MakeStage		stage;
	public Vector3			last_house_pos;

	/// <summary>
	/// Star total read from the saved game data in init.
	/// </summary>
	public int	high_star;
	/// <summary>
	/// Single-entry cache for getHouseSave, holding only the house asked for last.
	/// </summary>
	private HouseSave	hs_cache;

    public GameObject facebook;

    /// <summary>
    /// Created with the manager, so saved post data is loaded from PlayerPrefs at that point.
    /// </summary>
    private PostManager _Post = new PostManager();

    public bool end_game;
    /// <summary>
    /// The house of the room in play, kept after SaveGame has moved on to the next house.
    /// </summary>
    public int play_house;
    /// <summary>
    /// The room in play, kept after SaveGame has moved on.
    /// </summary>
    public int play_room;
    public Def.LevelRank rank;

    public Font font_en;
    public Font font_th;
    public Font font_fr;
    public Font font_ja;
    public Font font_de;
    public Font font_es;
    public Font font_it;
    public Font font_ru;

    public PostManager GetPost()
    {
        return _Post;
    }

    /// <summary>
    /// A matching id returns the cached HouseSave after calling CheckStar on it. Any other id
    /// replaces the cache with a new HouseSave, so alternating between two houses builds a new one
    /// on every call.
    /// </summary>
    public HouseSave getHouseSave(int id)
    {
        if (hs_cache != null && hs_cache.getHouseID() == id)
        {
            hs_cache.CheckStar();
            return hs_cache;
        }

        hs_cache = new HouseSave(id);
        return hs_cache;
    }

    public int getHouse()
	{
		return house;
	}

	public int getRoom()
	{
		return room;
	}

    /// <summary>
    /// Room to resume in a house, as that house's save reports it.
    /// </summary>
    private int getRoomByHouse(int house)
    {
		return getHouseSave(house).GetLastRoom();
	}

	/// <summary>
	/// Loads the save for h into the cache. Only when h differs from the current house does room
	/// move to h's last room, so selecting the same house again keeps room as it is. The stored
	/// curHouse is what init restores on the next launch.
	/// </summary>
	public void setHouse(int h)
	{
		getHouseSave(h);
		
		if (getHouse() != h)
		{
			setRoom(getRoomByHouse(h));
		}
		
		house = h;
        PlayerPrefs.SetInt("curHouse", h);
    }

	public void setRoom(int r)
	{
		room = r;
	}

	/// <summary>
	/// Moves room back to the saved last room of the current house.
	/// </summary>
	public void setLastRoom()
	{
		room = getRoomByHouse(house);
	}

	/// <summary>
	/// Steps room back by one but never below 1: room 5 becomes 4, and room 1 stays 1.
	/// </summary>
	public void setRestart()
	{
		room--;
		if (room < 1)
			room = 1;
	}

	/// <summary>
	/// House 1 to 3 gives EASY, 4 and 5 give MEDIUM, 6 and 7 give HARD, and 8 or more gives EXPERT.
	/// Zero or negative values also land in EASY.
	/// </summary>
	public void setRank(int house) {
        if (house <= 3) {
            rank = Def.LevelRank.EASY;
        } else if (house <= 5) {
            rank = Def.LevelRank.MEDIUM;
        } else if (house <= 7) {
            rank = Def.LevelRank.HARD;
        } else {
            rank = Def.LevelRank.EXPERT;
        }
    }
	
	/// <summary>
	/// house_data starts empty here and StartGame indexes it with house - 1, so it must be filled
	/// between the two calls. house falls back to 1 when no curHouse is stored.
	/// </summary>
	public void init()
	{
		house_data = new List<HouseInterface>();
		
		house = PlayerPrefs.GetInt("curHouse", 1);
		high_star = Utils.getGameData().star;

		facebook = GameObject.Find("facebook");

	    // Only Thai, Japanese and Russian load their own font asset; the other language slots
	    // share one.
	    font_en = Resources.Load("_font/ARLRDBD") as Font;
	    font_th = Resources.Load("_font/supermarket") as Font;
	    font_fr = Resources.Load("_font/ARLRDBD") as Font;
	    font_ja = Resources.Load("_font/DroidSansJapanese") as Font;
	    font_de = Resources.Load("_font/ARLRDBD") as Font;
	    font_es = Resources.Load("_font/ARLRDBD") as Font;
	    font_it = Resources.Load("_font/ARLRDBD") as Font;
	    font_ru = Resources.Load("_font/FRADM") as Font;
	}
	
	public void StartGame()
	{
		end_game = false;
		// Snapshot of house and room before SaveGame can advance them.
		play_house = house;
		play_room = room;

		// GameObject.Find only sees active objects, so each of these must be active when StartGame
		// runs; each one found is then hidden until something shows it.
		draw_line = GameObject.Find("line");
		endgame = GameObject.Find("endgame");
		endgame.gameObject.SetActive(false);
		rate = GameObject.Find("rate_us");
		rate.gameObject.SetActive(false);
		share = GameObject.Find("share");
		share.gameObject.SetActive(false);
		score = GameObject.Find("score");
		score.gameObject.SetActive(false);
		maid_notice = GameObject.Find("maid_notice");
		maid_notice.gameObject.SetActive(false);
        buy_lock = GameObject.Find("buy_lock");
        buy_lock.gameObject.SetActive(false);
        not_buy_yet = GameObject.Find("not_buy_yet");
        not_buy_yet.gameObject.SetActive(false);
        cant_buy = GameObject.Find("cant_buy");
        cant_buy.gameObject.SetActive(false);
        maid_thx = GameObject.Find("maid_thx");
        maid_thx.gameObject.SetActive(false);
        no_way = GameObject.Find("no_way");
		no_way.gameObject.SetActive(false);
		no_lock = GameObject.Find("no_lock");
		no_lock.gameObject.SetActive(false);
		no_zoom = GameObject.Find("no_zoom");
		no_zoom.gameObject.SetActive(false);
		no_reset = GameObject.Find("no_reset");
		no_reset.gameObject.SetActive(false);
		main_ui = GameObject.Find("main_ui");
		// The stage's MakeStage holds the mark, lock and hint grids and the sprites that the
		// drawing methods use.
		stage = GameObject.Find("stage").GetComponent<MakeStage>();

		// house is 1-based, so house 1 reads house_data[0].
		data = house_data[house - 1].getRoom(room);

		// A new room starts with an empty path in draw mode.
		list_drag = new List<GameObject>();
		draw_mode = true;

		// House 1 rooms 7, 8, 9, 10, 11, 18 and 20 carry tutorials. The camera's Tutorial moves to
		// PLAY and the stage's InGameTutorial gets the matching type, for example DELETE for room
		// 7 and HINT for room 18.
		if (house == 1)
		{
			if (room == 7 || 
				room == 8 || 
				room == 9 || 
				room == 10 || 
				room == 11 || 
				room == 18 || 
				room == 20)
				Camera.main.transform.GetComponent<Tutorial>().stage = Tutorial.TutorialStage.PLAY;
		}
		
		if (house == 1)
		{
			switch (room)
			{
			case 7 :
				stage.GetComponent<InGameTutorial>().type = InGameTutorial.InGameTutorialType.DELETE;
				break;
			case 8 :
				stage.GetComponent<InGameTutorial>().type = InGameTutorial.InGameTutorialType.RESET;
				break;
			case 9 :
				stage.GetComponent<InGameTutorial>().type = InGameTutorial.InGameTutorialType.CORNER;
				break;
			case 10 :
				stage.GetComponent<InGameTutorial>().type = InGameTutorial.InGameTutorialType.STRAIT;
				break;
			case 11 :
				stage.GetComponent<InGameTutorial>().type = InGameTutorial.InGameTutorialType.DOOR;
				break;
			case 18 :
				stage.GetComponent<InGameTutorial>().type = InGameTutorial.InGameTutorialType.HINT;
				break;
			case 20 :
				stage.GetComponent<InGameTutorial>().type = InGameTutorial.InGameTutorialType.TIP;
				break;
			}
		}
	}
	
	/// <summary>
	/// Appends a cell to the drag path and redraws the links; obj is ignored if it already sits at
	/// index 1 or later.
	/// </summary>
	public void addListDrag(GameObject obj)
	{
		for (int i = 1 ; i < list_drag.Count ; i++)
		{
			if (obj == list_drag[i])
				return;
		}

		// Reaching the flip point while growing returns to draw mode before the new cell is added,
		// so its sound and links follow draw mode.
		if (drag_change != 0 && list_drag.Count == drag_change)
		{
			draw_mode = true;
		}

		list_drag.Add(obj);

		// The first cell makes no sound; later cells play the add sound in draw mode and the
		// delete sound otherwise.
		if (list_drag.Count > 1)
		{
			if (draw_mode)  obj.GetComponent<DrawData>().SoundAdd();
			else  obj.GetComponent<DrawData>().SoundDel();
        }

		DrawLine();
	}

	/// <summary>
	/// Drops the cell at idx, which must be at least 1 because RemoveLink reads the entry before
	/// it. RemoveLink runs before RemoveAt because it needs both cells still in the list.
	/// </summary>
	public void removeAtListDrag(int idx)
	{
		// Shrinking back to the flip point enters delete mode, and shrinking below it clears the
		// flip point. With drag_change 3 and four cells, one removal gives 3 and sets draw_mode
		// false; a second gives 2 and resets drag_change to 0.
		if (drag_change != 0 && list_drag.Count - 1 == drag_change)
		{
			draw_mode = false;
		}

		if (drag_change != 0 && list_drag.Count - 1 < drag_change)
		{
			drag_change = 0;
		}

		// Sounds are the reverse of addListDrag: removing in draw mode plays the delete sound.
		if (list_drag.Count > 1)
		{
			if (draw_mode)  list_drag[idx].GetComponent<DrawData>().SoundDel();
			else  list_drag[idx].GetComponent<DrawData>().SoundAdd();
		}

		RemoveLink(idx);
		list_drag.RemoveAt(idx);
		DrawLine();
	}

	/// <summary>
	/// Zeroes the direction bits of every path cell and redraws each one before emptying the list,
	/// then restores draw mode with no flip point.
	/// </summary>
	public void clearListDrag()
	{
		drag_change = 0;

		for (int i = 0 ; i < list_drag.Count ; i++)
		{
			list_drag[i].GetComponent<DrawData>().draw = 0;
			list_drag[i].GetComponent<DrawData>().DrawLine();
		}
		
		list_drag.Clear();
		DrawLine();
		draw_mode = true;
	}

	/// <summary>
	/// Walks the path pair by pair. The column difference (next.j - prev.j) and the row difference
	/// (prev.i - next.i) pick the side the two cells share. The bits follow the pairing RemoveLink
	/// uses with checkLink: 4 with EAST, 2 with WEST, 1 with NORTH and 8 with SOUTH. For a step
	/// from (3,2) to (3,3), val_x is 1, so prev gains 4 and next gains 2.
	/// </summary>
	public void DrawLine()
	{	
		for (int i = 0 ; i < list_drag.Count ; i++)
		{
			if (i > 0 && list_drag.Count > 1)
			{
				GameObject prev_obj = list_drag[i - 1];
				GameObject next_obj = list_drag[i];
				float val_x = next_obj.GetComponent<DrawData>().j - prev_obj.GetComponent<DrawData>().j;
				float val_y = prev_obj.GetComponent<DrawData>().i - next_obj.GetComponent<DrawData>().i;
				
				if (val_x == 1)
				{
					// Bits are added only while Utils.moveFull is false for both cells; OR-ing
					// does not double a link that is already there, and both cells are redrawn
					// either way.
					if (!Utils.moveFull(prev_obj.GetComponent<DrawData>().draw) && 
						!Utils.moveFull(next_obj.GetComponent<DrawData>().draw))
					{
						prev_obj.GetComponent<DrawData>().draw |= 4;
						next_obj.GetComponent<DrawData>().draw |= 2;
					}
					
					if (draw_mode)
					{
						prev_obj.GetComponent<DrawData>().DrawLine();
						next_obj.GetComponent<DrawData>().DrawLine();
					}
					else
					{
						prev_obj.GetComponent<DrawData>().DrawDel();
						next_obj.GetComponent<DrawData>().DrawDel();
					}
				}
				else if (val_x == -1)
				{
					if (!Utils.moveFull(prev_obj.GetComponent<DrawData>().draw) && 
						!Utils.moveFull(next_obj.GetComponent<DrawData>().draw))
					{
						prev_obj.GetComponent<DrawData>().draw |= 2;
						next_obj.GetComponent<DrawData>().draw |= 4;
					}
					
					if (draw_mode)
					{
						prev_obj.GetComponent<DrawData>().DrawLine();
						next_obj.GetComponent<DrawData>().DrawLine();
					}
					else
					{
						prev_obj.GetComponent<DrawData>().DrawDel();
						next_obj.GetComponent<DrawData>().DrawDel();
					}
				}
				else if (val_y == 1)
				{
					if (!Utils.moveFull(prev_obj.GetComponent<DrawData>().draw) && 
						!Utils.moveFull(next_obj.GetComponent<DrawData>().draw))
					{
						prev_obj.GetComponent<DrawData>().draw |= 1;
						next_obj.GetComponent<DrawData>().draw |= 8;
					}
					
					if (draw_mode)
					{
						prev_obj.GetComponent<DrawData>().DrawLine();
						next_obj.GetComponent<DrawData>().DrawLine();
					}
					else
					{
						prev_obj.GetComponent<DrawData>().DrawDel();
						next_obj.GetComponent<DrawData>().DrawDel();
					}
				}
				else if (val_y == -1)
				{
					if (!Utils.moveFull(prev_obj.GetComponent<DrawData>().draw) && 
						!Utils.moveFull(next_obj.GetComponent<DrawData>().draw))
					{
						prev_obj.GetComponent<DrawData>().draw |= 8;
						next_obj.GetComponent<DrawData>().draw |= 1;
					}
					
					if (draw_mode)
					{
						prev_obj.GetComponent<DrawData>().DrawLine();
						next_obj.GetComponent<DrawData>().DrawLine();
					}
					else
					{
						prev_obj.GetComponent<DrawData>().DrawDel();
						next_obj.GetComponent<DrawData>().DrawDel();
					}
				}
			}

			// The last path cell gets the stage's hi_light sprite on its overlay. Cells on the
			// border ring (i or j of 0, or past the room size) are skipped, because the overlay
			// objects exist only for inner cells and are named with 0-based indices.
			if (i == list_drag.Count - 1)
			{
				int ii = list_drag[i].GetComponent<DrawData>().i;
				int jj = list_drag[i].GetComponent<DrawData>().j;
				
				if (ii < 1 || jj < 1 || ii >= (data.height+1) || jj >= (data.width+1)) continue;
				
				GameObject layer_full = GameObject.Find("floor_data").transform.Find("layer_full").transform.Find("full " + (ii - 1) + " - " + (jj - 1)).gameObject;
				layer_full.GetComponent<SpriteRenderer>().sprite = stage.hi_light;
			}
			else
			{
				int ii = list_drag[i].GetComponent<DrawData>().i;
				int jj = list_drag[i].GetComponent<DrawData>().j;
				
				if (ii < 1 || jj < 1 || ii >= (data.height+1) || jj >= (data.width+1)) continue;
				GameObject layer_full = GameObject.Find("floor_data").transform.Find("layer_full").transform.Find("full " + (ii - 1) + " - " + (jj - 1)).gameObject;
				
				// Only overlays still showing hi_light are changed, so the highlight follows the
				// path's tail and earlier cells get their normal overlay back.
				if (layer_full.GetComponent<SpriteRenderer>().sprite == stage.hi_light)
				{
					// 다른 잠금과 불필요한 연결선이 삭제가되면 해당색을 변경한다
					if (Utils.moveFull(stage.m_lock[ii , jj].GetComponent<MarkData>().data))
						layer_full.GetComponent<SpriteRenderer>().sprite = stage.DrawFull(ii , jj);
					else
						layer_full.GetComponent<SpriteRenderer>().sprite = null;
				}
			}
		}
	}
	
	/// <summary>
	/// Undoes the link between list_drag[idx-1] and list_drag[idx]. Here the differences are taken
	/// the other way round (prev.j - next.j and next.i - prev.i), so val_x of 1 means next lies
	/// west of prev and its EAST bit 4 faces prev. The bits are subtracted only when checkLink
	/// finds the bit on next.
	/// </summary>
	public void RemoveLink(int idx)
	{
		GameObject prev_obj = list_drag[idx - 1];
		GameObject next_obj = list_drag[idx];
		float val_x = prev_obj.GetComponent<DrawData>().j - next_obj.GetComponent<DrawData>().j;
		float val_y = next_obj.GetComponent<DrawData>().i - prev_obj.GetComponent<DrawData>().i;
		
		if (val_x == 1)
		{
			if (Utils.checkLink(next_obj.GetComponent<DrawData>().draw, Def.MoveDir.EAST))
			{
				next_obj.GetComponent<DrawData>().draw -= 4;
				prev_obj.GetComponent<DrawData>().draw -= 2;
			}

		}
		else if (val_x == -1)
		{
			if (Utils.checkLink(next_obj.GetComponent<DrawData>().draw, Def.MoveDir.WEST))
			{
				next_obj.GetComponent<DrawData>().draw -= 2;
				prev_obj.GetComponent<DrawData>().draw -= 4;
			}
		}
		else if (val_y == 1)
		{
			if (Utils.checkLink(next_obj.GetComponent<DrawData>().draw, Def.MoveDir.NORTH))
			{
				next_obj.GetComponent<DrawData>().draw -= 1;
				prev_obj.GetComponent<DrawData>().draw -= 8;
			}
		}
		else if (val_y == -1)
		{
			if (Utils.checkLink(next_obj.GetComponent<DrawData>().draw, Def.MoveDir.SOUTH))
			{
				next_obj.GetComponent<DrawData>().draw -= 8;
				prev_obj.GetComponent<DrawData>().draw -= 1;
			}
		}
		
		// The redraw is inverted from DrawLine: in draw mode both cells are drawn as deleted, and
		// in delete mode as drawn.
		if (draw_mode)
		{
			next_obj.GetComponent<DrawData>().DrawDel();
			prev_obj.GetComponent<DrawData>().DrawDel();
		}
		else
		{
			next_obj.GetComponent<DrawData>().DrawLine();
			prev_obj.GetComponent<DrawData>().DrawLine();
		}

		// Clears the highlight on the removed cell's overlay when the cell lies inside the room;
		// these 0-based bounds match the 1-based check in DrawLine.
		if (next_obj.GetComponent<DrawData>().i - 1 >= 0 && 
			next_obj.GetComponent<DrawData>().j - 1 >= 0 && 
			next_obj.GetComponent<DrawData>().i - 1 < data.height &&
			next_obj.GetComponent<DrawData>().j - 1 < data.width)
		{
			GameObject layer_full = GameObject.Find("floor_data").transform.Find("layer_full").transform.Find("full " + (next_obj.GetComponent<DrawData>().i - 1) + " - " + (next_obj.GetComponent<DrawData>().j - 1)).gameObject;
			if (layer_full.GetComponent<SpriteRenderer>().sprite == stage.hi_light)
				layer_full.GetComponent<SpriteRenderer>().sprite = null;
		}
	}
	
	/// <summary>
	/// Commits a finished path into the stage's mark grid. In draw mode a step adds its mark bits
	/// only when the DrawData on either end allows that direction and neither mark cell passes
	/// Utils.moveFull; a matching bit in the hint's r value is then cleared through RemoveHint. In
	/// delete mode a step is undone only if prev's mark has the bit, and each end keeps its bit
	/// when the lock grid holds it, so locked links survive erasing. Bits cleared this way also
	/// clear the matching bit in the hint's w value.
	/// </summary>
	public void SetLink(List<GameObject> list)
	{
		for (int i = 1 ; i < list.Count ; i++)
		{
			GameObject prev_obj = list[i - 1];
			GameObject next_obj = list[i];
			
			// Path cells carry 1-based grid positions that index the stage arrays directly,
			// including the border ring.
			GameObject prev_ary_mark = stage.mark[prev_obj.GetComponent<DrawData>().i , prev_obj.GetComponent<DrawData>().j];
			GameObject next_ary_mark = stage.mark[next_obj.GetComponent<DrawData>().i , next_obj.GetComponent<DrawData>().j];
			GameObject prev_ary_hint = stage.hint[prev_obj.GetComponent<DrawData>().i , prev_obj.GetComponent<DrawData>().j];
			GameObject next_ary_hint = stage.hint[next_obj.GetComponent<DrawData>().i , next_obj.GetComponent<DrawData>().j];
			
			float val_x = next_obj.GetComponent<DrawData>().j - prev_obj.GetComponent<DrawData>().j;
			float val_y = prev_obj.GetComponent<DrawData>().i - next_obj.GetComponent<DrawData>().i;
			
			if (draw_mode)
			{
				if (val_x == 1)
				{
					bool link_from = Utils.checkLink(prev_obj.GetComponent<DrawData>().data, Def.MoveDir.EAST);
					bool link_to = Utils.checkLink(next_obj.transform.GetComponent<DrawData>().data, Def.MoveDir.WEST);
					
					if (link_to || link_from)
					{
						if (!Utils.moveFull(prev_ary_mark.GetComponent<MarkData>().data) && 
							!Utils.moveFull(next_ary_mark.GetComponent<MarkData>().data))
						{
							prev_ary_mark.GetComponent<MarkData>().data |= 4;
							next_ary_mark.GetComponent<MarkData>().data |= 2;
							
							if (Utils.checkLink(prev_ary_hint.GetComponent<HintData>().r, Def.MoveDir.EAST))
							{
								RemoveHint(0, prev_ary_hint, 4);
							}
							
							if (Utils.checkLink(next_ary_hint.GetComponent<HintData>().r, Def.MoveDir.WEST))
							{
								RemoveHint(0, next_ary_hint, 2);
							}
						}
					}
				}
				else if (val_x == -1)
				{
					bool link_from = Utils.checkLink(prev_obj.GetComponent<DrawData>().data, Def.MoveDir.WEST);
					bool link_to = Utils.checkLink(next_obj.transform.GetComponent<DrawData>().data, Def.MoveDir.EAST);
					
					
					if (link_to || link_from)
					{
						if (!Utils.moveFull(prev_ary_mark.GetComponent<MarkData>().data) && 
							!Utils.moveFull(next_ary_mark.GetComponent<MarkData>().data))
						{
							prev_ary_mark.GetComponent<MarkData>().data |= 2;
							next_ary_mark.GetComponent<MarkData>().data |= 4;
							
							if (Utils.checkLink(prev_ary_hint.GetComponent<HintData>().r, Def.MoveDir.WEST))
							{
								RemoveHint(0, prev_ary_hint, 2);
							}
							
							if (Utils.checkLink(next_ary_hint.GetComponent<HintData>().r, Def.MoveDir.EAST))
							{
								RemoveHint(0, next_ary_hint, 4);
							}
						}
					}
				}
				else if (val_y == 1)
				{
					bool link_from = Utils.checkLink(prev_obj.GetComponent<DrawData>().data, Def.MoveDir.NORTH);
					bool link_to = Utils.checkLink(next_obj.transform.GetComponent<DrawData>().data, Def.MoveDir.SOUTH);	
					
					if (link_to || link_from)
					{
						if (!Utils.moveFull(prev_ary_mark.GetComponent<MarkData>().data) && 
							!Utils.moveFull(next_ary_mark.GetComponent<MarkData>().data))
						{
							prev_ary_mark.GetComponent<MarkData>().data |= 1;
							next_ary_mark.GetComponent<MarkData>().data |= 8;
							
							if (Utils.checkLink(prev_ary_hint.GetComponent<HintData>().r, Def.MoveDir.NORTH))
							{
								RemoveHint(0, prev_ary_hint, 1);
							}
							
							if (Utils.checkLink(next_ary_hint.GetComponent<HintData>().r, Def.MoveDir.SOUTH))
							{
								RemoveHint(0, next_ary_hint, 8);
							}
						}
					}
				}
				else if (val_y == -1)
				{
					bool link_from = Utils.checkLink(prev_obj.GetComponent<DrawData>().data, Def.MoveDir.SOUTH);
					bool link_to = Utils.checkLink(next_obj.transform.GetComponent<DrawData>().data, Def.MoveDir.NORTH);
					
					if (link_to || link_from)
					{
						if (!Utils.moveFull(prev_ary_mark.GetComponent<MarkData>().data) && 
							!Utils.moveFull(next_ary_mark.GetComponent<MarkData>().data))
						{
							prev_ary_mark.GetComponent<MarkData>().data |= 8;
							next_ary_mark.GetComponent<MarkData>().data |= 1;
							
							if (Utils.checkLink(prev_ary_hint.GetComponent<HintData>().r, Def.MoveDir.SOUTH))
							{
								RemoveHint(0, prev_ary_hint, 8);
							}
							
							if (Utils.checkLink(next_ary_hint.GetComponent<HintData>().r, Def.MoveDir.NORTH))
							{
								RemoveHint(0, next_ary_hint, 1);
							}
						}
					}
				}
			}
			else
			{
				GameObject prev_ary_lock = stage.m_lock[prev_obj.GetComponent<DrawData>().i , prev_obj.GetComponent<DrawData>().j];
				GameObject next_ary_lock = stage.m_lock[next_obj.GetComponent<DrawData>().i , next_obj.GetComponent<DrawData>().j];
				
				if (val_x == 1)
				{
					if (Utils.checkLink(prev_ary_mark.GetComponent<MarkData>().data, Def.MoveDir.EAST))
					{
						if (!Utils.checkLink(prev_ary_lock.GetComponent<MarkData>().data, Def.MoveDir.EAST))
						{
							prev_ary_mark.GetComponent<MarkData>().data -= 4;
							
							if (Utils.checkLink(prev_ary_hint.GetComponent<HintData>().w, Def.MoveDir.EAST))
							{
								RemoveHint(1, prev_ary_hint, 4);
							}
						}
						
						if (!Utils.checkLink(next_ary_lock.GetComponent<MarkData>().data, Def.MoveDir.WEST))
						{
							next_ary_mark.GetComponent<MarkData>().data -= 2;
							
							if (Utils.checkLink(next_ary_hint.GetComponent<HintData>().w, Def.MoveDir.WEST))
							{
								RemoveHint(1, next_ary_hint, 2);
							}
						}
					}
				}
				else if (val_x == -1)
				{
					if (Utils.checkLink(prev_ary_mark.GetComponent<MarkData>().data, Def.MoveDir.WEST))
					{
						if (!Utils.checkLink(prev_ary_lock.GetComponent<MarkData>().data, Def.MoveDir.WEST))
						{
							prev_ary_mark.GetComponent<MarkData>().data -= 2;
							
							if (Utils.checkLink(prev_ary_hint.GetComponent<HintData>().w, Def.MoveDir.WEST))
							{
								RemoveHint(1, prev_ary_hint, 2);
							}
						}
						
						if (!Utils.checkLink(next_ary_lock.GetComponent<MarkData>().data, Def.MoveDir.EAST))
						{
							next_ary_mark.GetComponent<MarkData>().data -= 4;
							
							if (Utils.checkLink(next_ary_hint.GetComponent<HintData>().w, Def.MoveDir.EAST))
							{
								RemoveHint(1, next_ary_hint, 4);
							}
						}
					}
				}
				else if (val_y == 1)
				{
					if (Utils.checkLink(prev_ary_mark.GetComponent<MarkData>().data, Def.MoveDir.NORTH))
					{
						if (!Utils.checkLink(prev_ary_lock.GetComponent<MarkData>().data, Def.MoveDir.NORTH))
						{
							prev_ary_mark.GetComponent<MarkData>().data -= 1;
							
							if (Utils.checkLink(prev_ary_hint.GetComponent<HintData>().w, Def.MoveDir.NORTH))
							{
								RemoveHint(1, prev_ary_hint, 1);
							}
						}
						
						if (!Utils.checkLink(next_ary_lock.GetComponent<MarkData>().data, Def.MoveDir.SOUTH))
						{
							next_ary_mark.GetComponent<MarkData>().data -= 8;
							
							if (Utils.checkLink(next_ary_hint.GetComponent<HintData>().w, Def.MoveDir.SOUTH))
							{
								RemoveHint(1, next_ary_hint, 8);
							}
						}
					}
				}
				else if (val_y == -1)
				{
					if (Utils.checkLink(prev_ary_mark.GetComponent<MarkData>().data, Def.MoveDir.SOUTH))
					{
						if (!Utils.checkLink(prev_ary_lock.GetComponent<MarkData>().data, Def.MoveDir.SOUTH))
						{
							prev_ary_mark.GetComponent<MarkData>().data -= 8;
							
							if (Utils.checkLink(prev_ary_hint.GetComponent<HintData>().w, Def.MoveDir.SOUTH))
							{
								RemoveHint(1, prev_ary_hint, 8);
							}
						}
						
						if (!Utils.checkLink(next_ary_lock.GetComponent<MarkData>().data, Def.MoveDir.NORTH))
						{
							next_ary_mark.GetComponent<MarkData>().data -= 1;
							
							if (Utils.checkLink(next_ary_hint.GetComponent<HintData>().w, Def.MoveDir.NORTH))
							{
								RemoveHint(1, next_ary_hint, 1);
							}
						}
					}
				}
			}
		}
		
		// Hints are redrawn once, after every step of the path has been applied.
		drawHint();
	}
	
	/// <summary>
	/// Repaints the overlay of every inner cell from the mark grid. A cell passing Utils.moveFull
	/// gets the stage's DrawFull sprite and any other cell is blanked, which also drops any
	/// hi_light left on it.
	/// </summary>
	public void drawFull()
	{
		GameObject floor_data = GameObject.Find("floor_data");

		for (int i = 1 ; i < data.height+1 ; i++)
		{
			for (int j = 1 ; j < data.width+1 ; j++)
			{
				GameObject obj = floor_data.transform.Find("layer_full").transform.Find("full " + (i - 1) + " - " + (j - 1)).gameObject;

				if (Utils.moveFull(stage.mark[i , j].GetComponent<MarkData>().data))
				{
					obj.GetComponent<SpriteRenderer>().sprite = stage.DrawFull(i , j);
				}
				else
				{
					obj.GetComponent<SpriteRenderer>().sprite = null;
				}
			}
		}
	}
	
	/// <summary>
	/// Redraws every mark including the border ring (indices 0 to height+1), then the overlays,
	/// then checks for a solved board, so any mark redraw can end the room.
	/// </summary>
	public void drawMark()
	{
		for (int i = 0 ; i < data.height+2 ; i++)
		{
			for (int j = 0 ; j < data.width+2 ; j++)
			{
				stage.mark[i , j].GetComponent<MarkData>().DrawMark();
			}
		}
		
		drawFull();
		CheckEndGame();
	}

	/// <summary>
	/// Same sweep over the lock grid; it refreshes the overlays but does not check for a win.
	/// </summary>
	public void drawLock()
	{
		for (int i = 0 ; i < data.height+2 ; i++)
		{
			for (int j = 0 ; j < data.width+2 ; j++)
			{
				stage.m_lock[i , j].GetComponent<MarkData>().DrawLock();
			}
		}
		
		drawFull();
	}
	
	/// <summary>
	/// Redraws hints over the same full grid, border included; SetLink calls this after changing
	/// hint bits.
	/// </summary>
	public void drawHint()
	{
		for (int i = 0 ; i < data.height+2 ; i++)
		{
			for (int j = 0 ; j < data.width+2 ; j++)
			{
				stage.hint[i , j].GetComponent<HintData>().DrawHint();
			}
		}
	}

	/// <summary>
	/// Compares each floor cell's solve value with the mark of the same 0-based name and returns at
	/// the first difference, so the room clears only when all cells match. On a full match it sets
	/// stage_clear, plays the clear sound, destroys every object tagged ingame at once, and sends
	/// PlayOut to floor_data and its children.
	/// </summary>
	private void CheckEndGame()
	{
		for (int i = 0 ; i < data.height ; i++)
		{
			for (int j = 0 ; j < data.width ; j++)
			{
				GameObject obj_solve = GameObject.Find("floor_data").transform.Find("layer_floor").transform.Find("floor " + i + " - " + j).gameObject;
				GameObject obj_try = GameObject.Find("floor_data").transform.Find("layer_mark").transform.Find("mark " + i + " - " + j).gameObject;

				if (obj_solve.GetComponent<FloorData>().solve != obj_try.GetComponent<MarkData>().data)
				{
					return;
				}
			}
		}

		stage.stage_clear = true;
		Global.getInst.getSoundManager().playAudioClip(SoundManager.SoundType.CLEAR, Camera.main.transform.position, Global.getInst.getSoundManager().sound_vol);

		GameObject[] ingame = GameObject.FindGameObjectsWithTag("ingame");
		for (int i = 0 ; i < ingame.Length ; i++)
		{
			GameObject.DestroyImmediate(ingame[i]);
		}

		stage.transform.Find("floor_data").BroadcastMessage("PlayOut");
	}
	
	/// <summary>
	/// Records the room just cleared and picks the next room. Room save slots are 0-based, so room
	/// 5 is slot 4. This method writes 3 for a cleared room, and writes 1 to open the next room
	/// only when that slot is still 0. Only the first clear pays stars, counts achievements and
	/// sends events; a replay just advances.
	/// </summary>
	public void SaveGame()
    {
		end_game = true;

		MonoBehaviour.print("H : " + house + " R : " + room);

		if (getHouseSave(house).getRoomSave(room - 1) != 3)
		{
			getHouseSave(house).setRoomSave(room - 1, 3);
		
			Def.GameData gd = Utils.getGameData();
			// The room's star value is added to both gold and the star total.
			gd.gold += house_data[house-1].getRoom(room).star;
			gd.star += house_data[house-1].getRoom(room).star;
			Utils.setGameData(gd.star, gd.gold);
			
			double point = 0;

			if (house == 1)
			{
			    if (Utils.getHash("achievement_maze_runner") == null)
			    {
			        Utils.setHash("achievement_maze_runner", 1);
			        point = 1;
			    }
			    else
			    {
			        point = System.Convert.ToInt64(Utils.getHash("achievement_maze_runner")) + 1;
			        Utils.setHash("achievement_maze_runner", point);
			    }

			    // Clear count scaled against 30 and multiplied by 100: the 6th house 1 clear gives
			    // 6 / 30 * 100 = 20.
			    point = point / 30 * 100;

				Pritaza.GameSocial.UpdateAchievementHelper("ACHIEVEMENT_MAZE_RUNNER_ID", point, delegate(bool success)
				{
					UpdateAchievementCallback(success, "Maze Runnder", point);
				});
			}
			
		    // Star total scaled against 1000 and multiplied by 100: 250 stars gives 25.
		    point = gd.star / 1000f * 100d;

			Pritaza.GameSocial.UpdateAchievementHelper("ACHIEVEMENT_STARRY_NIGHT_ID", point, delegate(bool success)
			{            
				UpdateAchievementCallback(success, "Starry Night", point);
			});
			
		    // One flag per house, created with HOUSE_MAX zero entries on first use; the current
		    // house's flag is set to 1 and the array is stored back.
		    int[] list_house;

		    if (Utils.getHash("achievement_try_everything") == null)
		    {
		        list_house = new int[Const.HOUSE_MAX];
		        if (list_house[house - 1] == 0)
		        {
		            list_house[house - 1] = 1;
		        }
		        Utils.setHash("achievement_try_everything", list_house);
		    }
		    else
		    {
				list_house = Utils.getHash("achievement_try_everything") as int[];
		        if (list_house[house - 1] == 0)
		        {
		            list_house[house - 1] = 1;
		        }
                Utils.setHash("achievement_try_everything", list_house);
		    }
		    
		    // Sum of the flags over HOUSE_MAX, multiplied by 100. point is a double, so 3 flags
		    // out of 10 houses give 30 rather than an integer-division 0.
		    point = 0;
		    for (int i = 0; i < list_house.Length; i++)
		    {
		        point = point + list_house[i];
		    }
		    point = point / Const.HOUSE_MAX * 100;

			Pritaza.GameSocial.UpdateAchievementHelper("ACHIEVEMENT_TRY_EVERYTHING_ID", point, delegate(bool success)
			{
				UpdateAchievementCallback(success, "Try Everything", point);
			});

			Pritaza.GameSocial.UpdateLeaderBoard("LEADERBOARD_BEST_STAR_ID", gd.star, UpdateLeaderBoardStarCallback);

			// The label pads house to two digits and room to four: house 2 room 15 gives
			// h02_r0015.
			TrackerController.GetTracker().SendEvent("room_cleared", string.Format("h{0:00}_r{1:0000}", house, room));
            // Not the last room of the house: open the next room's slot if it is still 0, keep the
            // same house (setHouse with the same number only saves curHouse) and step to room + 1.
            if (room < house_data[house-1].getRoomCount())
            {
				if (getHouseSave(house).getRoomSave(room) == 0)
				{
	            	getHouseSave(house).setRoomSave(room, 1);
				}

                setHouse(house);
                setRoom(room+1);

                EndGame();
            }
            else
            {
				// Last room of the house: a player logged in to Facebook gets a story share for
				// the house's page, and anyone else gets the share panel.
				TrackerController.GetTracker().SendEvent("house_cleared", "house_" + house);

                if (Facebook.Unity.FB.IsLoggedIn)
                {
                    fbm.fbm.instance.CallLoginForShareStory("/me/line-maze:complete",
                        new string[] { "episode" },
                        new string[] {
							string.Format(Const.FACEBOOK_SHARE_STORY, 
							              Global.getLanguage(), 
							              Global.getInst.getGameManager().house_data[Global.getInst.getGameManager().getHouse() - 1].getShortName() + ".html")
                        }, true, true);
                }
                else
                {
                    share.GetComponent<tween>().ActiveBeforePlayIn();
                }

				// setHouse to the next house first jumps to that house's last room, and setRoom(1)
				// then overrides it; its room 1 opens as a next room does. With no next house (0 or
				// less), the game stays on the final room.
				if (house_data[house-1].getNextHouse() > 0)
				{
					setHouse(house_data[house-1].getNextHouse());
					setRoom(1);
					if (getHouseSave(house).getRoomSave(0) == 0)
					{
						getHouseSave(house).setRoomSave(0, 1);
					}
				}
            }
		}
		else
		{
			// A replayed room advances the same way without touching saves, stars or achievements,
			// then shows the end panel.
			if (room < house_data[house-1].getRoomCount())
			{
				setHouse(house);
				setRoom(room+1);
			}
			else
			{
				if (house_data[house-1].getNextHouse() > 0)
				{
					setHouse(house_data[house-1].getNextHouse());
					setRoom(1);
				}
			}

			EndGame(true);
		}
    }

	/// <summary>
	/// Empty callbacks handed to the social calls, so their results are discarded.
	/// </summary>
	protected static void UpdateLeaderBoardStarCallback(bool success)
	{
	}

	public static void UpdateAchievementCallback(bool success)
	{
	}

	public static void UpdateAchievementCallback(bool success, string msg, double point)
	{
	}

	/// <summary>
	/// Shows the end panel for the room SaveGame has already moved to. The share panel needs
	/// callShare, a room number past the house's room count, and slot room - 1 not equal to 3.
	/// Facebook users get their score posted, anyone else sees the score panel, and the current
	/// position is stored through PostManager.
	/// </summary>
	public void EndGame(bool callShare = true)
    {
		endgame.gameObject.SetActive(true);
		
		if (getHouseSave(house).getRoomSave(room - 1) != 3 && room - 1 >= house_data[house-1].getRoomCount() && callShare)
		{
			share.GetComponent<tween>().ActiveBeforePlayIn();
		}
		
		if (Facebook.Unity.FB.IsInitialized && Facebook.Unity.FB.IsLoggedIn)
		{
			UpdateScore();
		}
		else
		{
			score.gameObject.SetActive(true);
		}

        _Post.SetCurrentRoom(house, room);
    }

    /// <summary>
    /// Returns without action when not logged in to Facebook; otherwise posts the saved star total
    /// through fbm.
    /// </summary>
    public void UpdateScore()
    {
        if (!Facebook.Unity.FB.IsLoggedIn)
        {
            return;
        }

        fbm.fbm.instance.CallScore(50, Utils.getGameData().star, 64);
    }

	/// <summary>
	/// Object.Destroy takes effect at the end of the frame, so floor_data can still be found until
	/// then.
	/// </summary>
	public void ClearGameData()
	{
		UnityEngine.Object.Destroy(GameObject.Find("floor_data"));
	}
	
	/// <summary>
	/// Erases every PlayerPrefs key, including curHouse and the post data under Const.POST_DATA.
	/// </summary>
	public void ResetPlayerData()
	{
		PlayerPrefs.DeleteAll();
	}
	
	/// <summary>
	/// Collapses the first two points of the line's LineRenderer onto the origin.
	/// </summary>
	public void ResetDrawLine()
	{
		draw_line.GetComponent<LineRenderer>().SetPosition(0 , new Vector3(0 , 0 , 0));
		draw_line.GetComponent<LineRenderer>().SetPosition(1 , new Vector3(0 , 0 , 0));
	}

	/// <summary>
	/// Removes the hi_light sprite from every inner overlay but, unlike drawFull, leaves all other
	/// sprites alone.
	/// </summary>
	public void ClearHiLight()
	{
		for (int i = 0 ; i < data.height ; i++)
		{
			for (int j = 0 ; j < data.width ; j++)
			{
				GameObject layer_full = GameObject.Find("floor_data").transform.Find("layer_full").transform.Find("full " + i + " - " + j).gameObject;

				if (layer_full.GetComponent<SpriteRenderer>().sprite == stage.hi_light)
				{
					layer_full.GetComponent<SpriteRenderer>().sprite = null;
				}
			}
		}
	}

    /// <summary>
    /// Clears the bits in set from a hint's r value when mode is 0, and from its w value otherwise.
    /// In house 1 room 18 it first moves the maid hint animation from maid_hint7 to maid_hint8,
    /// restarting it at time 0 and making it the default clip. FindGameObjectWithTag returns a
    /// single tagged object, so the name check skips any other object carrying the tag.
    /// </summary>
    private void RemoveHint(int mode, GameObject obj, int set)
    {
		if (house == 1 && room == 18)
		{
			GameObject maid_hint = GameObject.FindGameObjectWithTag("ingame");
			
			if (maid_hint != null && maid_hint.name == "maid_hint(Clone)" && 
				maid_hint.transform.Find("maid_hint").GetComponent<Animation>().clip.name == "maid_hint7")
			{
				maid_hint.transform.Find("maid_hint").GetComponent<Animation>()["maid_hint8"].time = 0.0f;
				maid_hint.transform.Find("maid_hint").GetComponent<Animation>().Play("maid_hint8");
				maid_hint.transform.Find("maid_hint").GetComponent<Animation>().clip = maid_hint.transform.Find("maid_hint").GetComponent<Animation>()["maid_hint8"].clip;
			}
		}

        if (mode == 0) obj.GetComponent<HintData>().r -= set;
        else obj.GetComponent<HintData>().w -= set;
    }

    /// <summary>
    /// Keeps the player's current room per house in a Hashtable keyed by the house number as a
    /// string. The table is saved as JSON in PlayerPrefs and, when the player is logged in to
    /// Facebook, also submitted through ConnectorController. It also collects friends' positions
    /// into lists of user ids keyed by house and room.
    /// </summary>
    public class PostManager
    {
        private Hashtable _PostData;
        private Dictionary<string, Hashtable> _FriendData = new Dictionary<string, Hashtable>();
        private Dictionary<string, List<string>> _FriendHouse = new Dictionary<string, List<string>>();
        /// <summary>
        /// Restores saved data from PlayerPrefs; missing data, a null decode or a result that is
        /// not a Hashtable all leave an empty table.
        /// </summary>
        public PostManager()
        {
            if (PlayerPrefs.HasKey(Const.POST_DATA))
            {
                object data = Pritaza.Utils.decode(PlayerPrefs.GetString(Const.POST_DATA), true);

                if (data != null)
                {
                    _PostData = data as Hashtable;
                }
            }

            if (_PostData == null)
            {
                _PostData = new Hashtable();
            }
        }

        public Dictionary<string, List<string>> GetFriendHouse()
        {
            return _FriendHouse;
        }

        /// <summary>
        /// The key is house and room joined by an underscore, so house 3 room 12 reads 3_12; the
        /// result is null when no friend is there.
        /// </summary>
        public List<string> GetFriendRoom(int house, int room)
        {
            List<string> list;
            _FriendHouse.TryGetValue(house + "_" + room, out list);
            return list;
        }

        public void LoadFriends(List<string> friends)
        {
            for (int i = 0; i < friends.Count; i++)
            {
                Load(friends[i]);
            }
        }

        /// <summary>
        /// Requests one friend's data asynchronously and keeps only the first response for each
        /// user id. For each house from 1 to HOUSE_MAX with a room above 0, the id is added to the
        /// list under that house_room key, and the list is created on first use. Failures are only
        /// printed.
        /// </summary>
        private void Load(string user_id)
        {     
            ConnectorController.GetInstance().Request(user_id,
            delegate(Hashtable data)
            {
                if (!_FriendData.ContainsKey(user_id))
                {
                    _FriendData.Add(user_id, data);

                    for (int i = 1; i <= Const.HOUSE_MAX; i++)
                    {
                        int value = GetCurrentRoom(ref data, i);

                        if (value > 0)
                        {
                            List<string> thumbnails;
                            if (_FriendHouse.TryGetValue(i + "_" + value, out thumbnails))
                            {
                                thumbnails.Add(user_id);
                            }
                            else
                            {
                                thumbnails = new List<string>();
                                thumbnails.Add(user_id);

                                _FriendHouse.Add(i + "_" + value, thumbnails);
                            }
                        }
                    }

                }
            }, delegate(string err)
            {
                MonoBehaviour.print("Load Post Data " + user_id + " Failed: " + err);
            });
        }

        /// <summary>
        /// Returns -1 when the house key is absent; otherwise converts the stored value to an int.
        /// </summary>
        public int GetCurrentRoom(ref Hashtable data, int house)
        {
            if (data[house.ToString()] == null)
            {
                return -1;
            }
            else
            {
                return System.Convert.ToInt32(data[house.ToString()]);
            }
        }

        /// <summary>
        /// Stores room under the house's string key, replacing any earlier value, and saves at
        /// once: house 2 room 5 stores 5 under "2".
        /// </summary>
        public void SetCurrentRoom(int house, int room)
        {
            if (_PostData[house.ToString()] == null)
            {
                _PostData[house.ToString()] = new Hashtable();
            }

            _PostData[house.ToString()] = room;

            Save();
        }

        /// <summary>
        /// Submits to the server first when logged in, then keeps a local JSON copy; if encode
        /// returns null, the previous copy stays in PlayerPrefs.
        /// </summary>
        private void Save()
        {
            if (_PostData == null)
            {
                return;
            }

            if (Facebook.Unity.FB.IsLoggedIn)
            {
                ConnectorController.GetInstance().Submit(Facebook.Unity.AccessToken.CurrentAccessToken.UserId,
                    Facebook.Unity.AccessToken.CurrentAccessToken.TokenString, _PostData);
            }

            string json = Pritaza.Utils.encode(_PostData, true);

            if (json != null)
            {
                PlayerPrefs.SetString(Const.POST_DATA, json);
            }
        }
    }
}
