/*
 * Builds a puzzle room's scene from the current game data. It copies the room theme's sprites into
 * public lists, then creates floor tiles, a ring of out-of-room tiles, wall pieces on grid
 * corners, and draw, mark, lock and hint objects for each cell, all under layer children of a
 * "floor_data" prefab. Start does everything in one pass, and the order matters: GetWall reads the
 * FloorData values already set on the floor tiles. The mark, m_lock and hint arrays are public so
 * other code can reach a cell by its padded index, and StartFloor and DrawFull are public helpers
 * for later use.
 */
using UnityEngine;


using System.Collections;

using System.Collections.Generic;


using UnityEngine.UI;


public class MakeStage : MonoBehaviour {

	private GameObject game;
	/// <summary>
	/// Floor tiles indexed [row, column], filled in Start and read by GetWall.
	/// </summary>
	private GameObject[,] floor;

	private Def.RoomData data;

	/// <summary>
	/// Padded to (height+2) x (width+2): room cell (i, j) sits at [i+1, j+1], so the border ring
	/// uses row and column 0 and the last index.
	/// </summary>
	public GameObject[,] mark, m_lock, hint;

	public List<Sprite> wall_sp = null;
	public List<Sprite> line_sp = null;

	public List<Sprite> del_sp = null;
	public List<Sprite> mark_sp = null;
	public List<Sprite> floor_sp = null;
	public List<Sprite> star_sp = null;

	public List<Sprite> lock_sp = null;
	public List<Sprite> wrong_sp = null;
	public List<Sprite> right_sp = null;

	public List<Sprite> img_full = null;
	public List<Texture> short_line_tx = null;

	public Sprite hi_light;

	private GameObject theme;
	private RoomTheme rt;

	public GameObject main;

	public bool stage_clear = false;

	/// <summary>
	/// Set on the first SaveImg pass so the screen is captured only once.
	/// </summary>
	private bool save_img = false;

	void Start () {
		data = Global.getInst.getGameManager().data;

		// The room prefab is chosen by the theme name in the room data; if Resources.Load finds
		// nothing, the cast yields null and the next line fails.
		theme = Resources.Load("_theme/_room/" + data.theme) as GameObject;
		rt = theme.GetComponent<RoomTheme>();

		wall_sp = new List<Sprite>();
		for(int i = 0; i < rt.wall.Length; i++) {
			wall_sp.Add(rt.wall[i]);
		}

		wrong_sp = new List<Sprite>();
		for(int i = 0; i < rt.wrong.Length; i++) {
			wrong_sp.Add(rt.wrong[i]);
		}

		line_sp = new List<Sprite>();
		del_sp = new List<Sprite>();
		mark_sp = new List<Sprite>();
		lock_sp = new List<Sprite>();
		right_sp = new List<Sprite>();
		// The length of rt.line decides how many entries are copied from del, mark, m_lock and
		// right, so each of those arrays needs at least that many sprites.
		for(int i = 0; i < rt.line.Length; i++) {
			line_sp.Add(rt.line[i]);
			del_sp.Add(rt.del[i]);
			mark_sp.Add(rt.mark[i]);
			lock_sp.Add(rt.m_lock[i]);
			right_sp.Add(rt.right[i]);
		}

		star_sp = new List<Sprite>();
		for(int i = 0; i < rt.star.Length; i++) {
			star_sp.Add(rt.star[i]);
		}

		// Exactly three floor sprites are used: index 0 for the out-of-room ring, and 1 and 2 for
		// the checkerboard inside.
		floor_sp = new List<Sprite>();
		floor_sp.Add(rt.floor[0]);
		floor_sp.Add(rt.floor[1]);
		floor_sp.Add(rt.floor[2]);

		short_line_tx = new List<Texture>();
		short_line_tx.Add(rt.short_line[0]);
		short_line_tx.Add(rt.short_line[1]);

		img_full = new List<Sprite>();
		img_full.Add(rt.full[0]);
		img_full.Add(rt.full[1]);

		hi_light = rt.hilight;

		stage_clear = false;

		game = Instantiate(Resources.Load("_model/floor_data")) as GameObject;
		game.name = "floor_data";

		main = GameObject.Find("stage");

		game.transform.parent = main.transform;

		// x flips at the start of each row, so row 0 runs 1,2,1,2 and row 1 runs 2,1,2,1; in
		// effect floor_sp[1] lands wherever i + j is even.
		bool x = false;
		floor = new GameObject[data.height, data.width];
		for(int i = 0; i < data.height; i++) {	// i:y
			x = !x;
			for(int j = 0; j < data.width; j++) {	// j:x
				GameObject tile = Instantiate(Resources.Load("_model/floor")) as GameObject;

				if(x == true) {
					if(j % 2 == 0) {
						tile.GetComponent<SpriteRenderer>().sprite = Global.getInst.getGameManager().stage.floor_sp[1];
					}
					else {
						tile.GetComponent<SpriteRenderer>().sprite = Global.getInst.getGameManager().stage.floor_sp[2];
					}
				}
				else {
					if(j % 2 == 0) {
						tile.GetComponent<SpriteRenderer>().sprite = Global.getInst.getGameManager().stage.floor_sp[2];
					}
					else {
						tile.GetComponent<SpriteRenderer>().sprite = Global.getInst.getGameManager().stage.floor_sp[1];
					}
				}

				tile.name = "floor " + i + " - " + j;
				// Each cell value packs two fields: the low four bits go to data and the rest to
				// solve, so 53 (0x35) gives data 5 and solve 3.
				tile.GetComponent<FloorData>().data = data.data[i, j] % 16;

				tile.GetComponent<FloorData>().solve = data.data[i, j] >> 4;

				// Centers the grid on the origin at one unit per cell: for width 4, column 0 sits
				// at x -1.5 and column 3 at 1.5, and rows run downward from the top.
				tile.transform.position = new Vector3(-data.width / 2.0f + j + 0.5f, data.height / 2.0f - i - 0.5f, 0);
				floor[i, j] = tile;

				tile.transform.parent = game.transform.Find("layer_floor").transform;

		        GameObject full = Instantiate (Resources.Load ("_model/full")) as GameObject;
		        full.name = "full " + i + " - " + j;

		        // Same x and y as the floor tile but at z -0.2; the later layers use their own
		        // depths from -0.4 down to -1.2.
		        full.transform.position = new Vector3 (-data.width / 2.0f + j + 0.5f, data.height / 2.0f - i - 0.5f, -0.2f);

		        full.transform.parent = game.transform.Find("layer_full").transform;
			}
		}

		// make floor_out_room
		for(int i = -1; i < data.height + 1; i++) {		// i:y
			for(int j = -1; j < data.width + 1; j++) {	// j:x
				GameObject outroom;
				// Only the ring one cell outside the room gets a tile: rows -1 and height get one
				// in every column, and the other rows only at columns -1 and width.
				if(i == -1 || i == data.height) {
					outroom = Instantiate(Resources.Load("_model/floor_out_room")) as GameObject;
				}
				else {
					if(j == -1 || j == data.width) {
						outroom = Instantiate(Resources.Load("_model/floor_out_room")) as GameObject;
					}
					else {
						continue;
					}
				}

				outroom.GetComponent<SpriteRenderer>().sprite = Global.getInst.getGameManager().stage.floor_sp[0];
				outroom.name = "floor out " + i + " - " + j;

				outroom.transform.position = new Vector3(-data.width / 2.0f + j + 0.5f, data.height / 2.0f - i - 0.5f, 0);

				outroom.transform.parent = game.transform.Find("layer_floor").transform;
			}
		}

		// Walls sit on grid points, not cells, so there are (height+1) x (width+1) of them; point
		// (i, j) is the top-left corner of cell (i, j).
		for(int i = 0; i < data.height + 1; i++) {		// i:y
			for(int j = 0; j < data.width + 1; j++) {	// j:x
				// GetWall returns a raw four-bit mask of the unlinked edges that meet at this
				// point.
				int type = GetWall(i, j);

				// On the room's corners and sides, the mask is narrowed with Utils helpers and a
				// position code from 0 to 3, so the sprite index fits the piece's location;
				// interior points keep the raw mask.
				if(i == 0) {
					if(j == 0) {
						type = Utils.getCornerWall(Utils.get2Bit(type, 2, 3), 0);
					}
					else if(j == data.width) {
						type = Utils.getCornerWall(Utils.get2Bit(type, 1, 3), 1);
					}
					else {
						type = Utils.getSideWall(Utils.get3Bit(type, 0), 0);
					}
				}
				else if(i == data.height) {
					if(j == 0) {
						type = Utils.getCornerWall(Utils.get2Bit(type, 0, 2), 2);
					}
					else if(j == data.width) {
						type = Utils.getCornerWall(Utils.get2Bit(type, 0, 1), 3);
					}
					else {
						type = Utils.getSideWall(Utils.get3Bit(type, 3), 3);
					}
				}
				else {
					if(j == 0) {
						type = Utils.getSideWall(Utils.get3Bit(type, 1), 1);
					}
					else if(j == data.width) {
						type = Utils.getSideWall(Utils.get3Bit(type, 2), 2);
					}
				}
				
				// A mask of 0 means no closed edge meets here, so no wall is made.
				if(type == 0) { continue; }

				GameObject wall = Instantiate(Resources.Load("_model/wall")) as GameObject;
				wall.name = "wall " + i + " - " + j;

				wall.GetComponent<SpriteRenderer>().sprite = Global.getInst.getGameManager().stage.wall_sp[type];
				// Uses the (width+1) by (height+1) point grid, so points fall on cell borders: for
				// width 4, point 0 sits at x -2.0, half a cell left of column 0's center at -1.5.
				wall.transform.position = new Vector3(-(data.width + 1) / 2.0f + j + 0.5f, (data.height + 1) / 2.0f - i - 0.5f, -0.4f);

				wall.transform.parent = game.transform.Find("layer_wall").transform;
			}
		}

		mark = new GameObject[data.height + 2, data.width + 2];
		m_lock = new GameObject[data.height + 2, data.width + 2];
		hint = new GameObject[data.height + 2, data.width + 2];
		// One set of draw, mark, lock and hint objects is made for every room cell plus the border
		// ring, so the indexes run from -1 to height and width.
		for(int i = -1; i < data.height + 1; i++) {		// i:y
			for(int j = -1; j < data.width + 1; j++) {	// j:x
				GameObject draw = Instantiate(Resources.Load("_model/draw")) as GameObject;
				GameObject mark = Instantiate(Resources.Load("_model/mark")) as GameObject;
				// The lock object is built from the same mark prefab; these locals shadow the
				// fields, which is why the this. prefix is used below.
				GameObject m_lock = Instantiate(Resources.Load("_model/mark")) as GameObject;
				GameObject hint = Instantiate(Resources.Load("_model/hint")) as GameObject;

				draw.name = "draw " + i + " - " + j;
				m_lock.name = "lock " + i + " - " + j;
				mark.name = "mark " + i + " - " + j;
				hint.name = "hint " + i + " - " + j;

				// Border cells have no room data, so they get 0.
				if(i >= 0 && j >= 0 && i < data.height && j < data.width) {
					draw.GetComponent<DrawData>().data = data.data[i, j];
				}
				else {
					draw.GetComponent<DrawData>().data = 0;
				}

				draw.transform.position = new Vector3(-data.width / 2.0f + j + 0.5f, data.height / 2.0f - i - 0.5f, -1);
				m_lock.transform.position = new Vector3(-data.width / 2.0f + j + 0.5f, data.height / 2.0f - i - 0.5f, -0.8f);
				mark.transform.position = new Vector3(-data.width / 2.0f + j + 0.5f, data.height / 2.0f - i - 0.5f, -0.6f);
				hint.transform.position = new Vector3(-data.width / 2.0f + j + 0.5f, data.height / 2.0f - i - 0.5f, -1.2f);

				// Stored with the +1 offset so they index the padded mark, m_lock and hint arrays
				// directly.
				draw.GetComponent<DrawData>().i = i + 1;
				draw.GetComponent<DrawData>().j = j + 1;

				this.m_lock[i + 1, j + 1] = m_lock;
				this.mark[i + 1, j + 1] = mark;
				this.hint[i + 1, j + 1] = hint;

				draw.transform.parent = game.transform.Find("layer_draw").transform;
				m_lock.transform.parent = game.transform.Find("layer_lock").transform;
				mark.transform.parent = game.transform.Find("layer_mark").transform;
				hint.transform.parent = game.transform.Find("layer_hint").transform;
			}
		}

		// The floor, wall and draw layers are moved to y 30 before PlayIn is broadcast; the mark,
		// lock and hint layers stay where they were built.
		game.transform.Find("layer_floor").transform.position = new Vector3(0, 30, 0);
		game.transform.Find("layer_wall").transform.position = new Vector3(0, 30, 0);
		game.transform.Find("layer_draw").transform.position = new Vector3(0, 30, 0);

		// For seven specific house and room pairs StartFloor is not called here, so those layers
		// stay at y 30 unless the public StartFloor is called.
		if (Global.getInst.getGameManager ().getHouse () != 1 || Global.getInst.getGameManager ().getRoom () != 1) {
            if (Global.getInst.getGameManager ().getHouse () != 3 || Global.getInst.getGameManager ().getRoom () != 217) {
                if (Global.getInst.getGameManager ().getHouse () != 4 || Global.getInst.getGameManager ().getRoom () != 73) {
                    if (Global.getInst.getGameManager ().getHouse () != 5 || Global.getInst.getGameManager ().getRoom () != 193) {
                        if (Global.getInst.getGameManager ().getHouse () != 6 || Global.getInst.getGameManager ().getRoom () != 37) {
                            if (Global.getInst.getGameManager ().getHouse () != 7 || Global.getInst.getGameManager ().getRoom () != 97) {
                                if (Global.getInst.getGameManager ().getHouse () != 8 || Global.getInst.getGameManager ().getRoom () != 1) {
                                    StartFloor ();
                                }
                            }
                        }
                    }
                }
            }
		}
	}

	/// <summary>
	/// Waits until the frame has finished rendering so ReadPixels copies the complete screen into
	/// the manager's share_img; it does this once, then enables the main camera's Tutorial
	/// component.
	/// </summary>
	IEnumerator SaveImg() {
		yield return new WaitForEndOfFrame();

		if(save_img == false) {
			save_img = true;

			Texture2D tx = Global.getInst.getGameManager().share_img;
			// Copies the whole screen from its bottom-left corner, so share_img must be at least
			// the size of the screen.
			tx.ReadPixels(new Rect(0, 0, Screen.width, Screen.height), 0, 0);
			tx.Apply();

			Camera.main.GetComponent<Tutorial>().enabled = true;
		}
	}

	#region calculator
	/// <summary>
	/// Builds a four-bit mask for grid point (i, j) from the up to four cells around it: 0x01 for
	/// the edge above the point, 0x02 for the edge to its left, 0x04 to its right and 0x08 below. A
	/// bit is set when either cell on that edge reports no link across it. Cells outside the room
	/// are skipped, so valid input is i in 0..height and j in 0..width. Example: at point (0, 0)
	/// only cell (0, 0) exists; if it has neither a WEST nor a NORTH link, the result is 0x08 |
	/// 0x04 = 12.
	/// </summary>
	private int GetWall(int i, int j) {
		int type = 0;

		// This is the top-left cell; i - 1 and j - 1 stay inside the array because i <= height and
		// j <= width.
		if(i - 1 >= 0 && j - 1 >= 0) {
			if(Utils.checkLink(floor[i - 1, j - 1].GetComponent<FloorData>().data, Def.MoveDir.EAST) == false) {
				type |= 0x01;
			}

			if(Utils.checkLink(floor[i - 1, j - 1].GetComponent<FloorData>().data, Def.MoveDir.SOUTH) == false) {
				type |= 0x02;
			}
		}

		if(i - 1 >= 0 && j >= 0 && j < data.width) {
			if(Utils.checkLink(floor[i - 1, j].GetComponent<FloorData>().data, Def.MoveDir.WEST) == false) {
				type |= 0x01;
			}

			if(Utils.checkLink(floor[i - 1, j].GetComponent<FloorData>().data, Def.MoveDir.SOUTH) == false) {
				type |= 0x04;
			}
		}

		if(i >= 0 && j - 1 >= 0 && i < data.height) {
			if(Utils.checkLink(floor[i, j - 1].GetComponent<FloorData>().data, Def.MoveDir.EAST) == false) {
				type |= 0x08;
			}

			if(Utils.checkLink(floor[i, j - 1].GetComponent<FloorData>().data, Def.MoveDir.NORTH) == false) {
				type |= 0x02;
			}
		}

		if(i >= 0 && j >= 0 && i < data.height && j < data.width) {
			if(Utils.checkLink(floor[i, j].GetComponent<FloorData>().data, Def.MoveDir.WEST) == false) {
				type |= 0x08;
			}

			if(Utils.checkLink(floor[i, j].GetComponent<FloorData>().data, Def.MoveDir.NORTH) == false) {
				type |= 0x04;
			}
		}

		return type;
	}
	#endregion

	/// <summary>
	/// Sends PlayIn to every object in the floor, wall and draw layers; the mark, lock and hint
	/// layers do not receive it.
	/// </summary>
	public void StartFloor() {
		game.transform.Find("layer_floor").BroadcastMessage("PlayIn");
		game.transform.Find("layer_wall").BroadcastMessage("PlayIn");
		game.transform.Find("layer_draw").BroadcastMessage("PlayIn");
	}

	/// <summary>
	/// Alternates two sprites in a checkerboard: (1, 2) sums to 3, which is odd, so it returns
	/// img_full[1].
	/// </summary>
	public Sprite DrawFull (int i, int j) { 

		if (((i + j) % 2) == 0) { 
			return img_full [0]; 
		} else {
			return img_full [1];
		}
	}
}
