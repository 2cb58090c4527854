/*
 * Drives one drag-able grid cell of a line-drawing board. Mouse events on cells build a path in
 * the game manager's list_drag. OnMouseDrag starts a path on an empty list. OnMouseOver adds a
 * neighbour or pops the last cell, and keeps a two-point LineRenderer preview aimed at the
 * pointer. OnMouseUp commits the path through SetLink and then clears it. Move and MiniMove find
 * the direction from the last path cell and call CheckMove when the manager's shared draw_mode is
 * true, or CheckDel otherwise; draw_mode is chosen when the second cell is tested.
 */
using UnityEngine;


public class DrawData : MonoBehaviour 
{
	/// <summary>
	/// This cell's own value; CheckMove and CheckDel pass it to Utils.checkLink with the direction
	/// that points back at the previous cell.
	/// </summary>
	public int data;
	/// <summary>
	/// Grid indexes into stage.mark and stage.m_lock; i is bounded by data.height and j by
	/// data.width, and a smaller i counts as NORTH.
	/// </summary>
	public int i, j;
	
	/// <summary>
	/// Indexes line_sp and del_sp, and DrawLine combines it with the mark value by bitwise OR.
	/// </summary>
	public int draw;
	public int note;

	void Start()
	{
		// Random.Range with int arguments excludes the upper bound, so note is 0 to 6.
		note = Random.Range(0, 7);
	}
	
	void OnMouseDrag()
	{
		// Once the stage is cleared, no new path can start.
		if(Global.getInst.getGameManager().stage.stage_clear) {
			return;
		}

		// Multi-touch never starts or extends a path.
		if(Input.touchCount > 1) return;

		// Only the first cell is added here; every later cell is added by OnMouseOver on the cell
		// under the pointer.
		if(Global.getInst.getGameManager().list_drag.Count <= 0)
		{
			Global.getInst.getGameManager().addListDrag(gameObject);
			return;
		}
	}
	
	void OnMouseOver()
	{
		if(Input.touchCount > 1) return;

		// Hovering does nothing until a drag has put a first cell in the list.
		if(Global.getInst.getGameManager().list_drag.Count <= 0) return;
		
		GameObject last = Global.getInst.getGameManager().list_drag[Global.getInst.getGameManager().list_drag.Count - 1].gameObject;

		// The preview segment appears only once the path holds two or more cells; texture 0 is
		// used in draw mode and texture 1 otherwise.
		if(Global.getInst.getGameManager().list_drag.Count > 1)
		{
			if(Global.getInst.getGameManager().draw_mode)
			{
				Global.getInst.getGameManager().draw_line.GetComponent<LineRenderer>().material.mainTexture = Global.getInst.getGameManager().stage.short_line_tx[0];
			}
			else
			{
				Global.getInst.getGameManager().draw_line.GetComponent<LineRenderer>().material.mainTexture = Global.getInst.getGameManager().stage.short_line_tx[1];
			}
			
			// pos is the pointer's world point passed through Utils.LockAxis with this cell's
			// position; MiniMove measures it from the last path cell.
			Vector3 pos = Utils.LockAxis(transform.position, Camera.main.ScreenToWorldPoint(Input.mousePosition));
			
			// Width scales with stage.main's x scale, for example scale 2 gives 0.44 in draw mode
			// and 0.70 otherwise.
			if(MiniMove(pos)) 
			{
				if(Global.getInst.getGameManager().draw_mode) 
				{
					Global.getInst.getGameManager().draw_line.GetComponent<LineRenderer>().SetWidth(0.22f * Global.getInst.getGameManager().stage.main.transform.localScale.x, 0.22f * Global.getInst.getGameManager().stage.main.transform.localScale.x);
				}
				else
				{
					Global.getInst.getGameManager().draw_line.GetComponent<LineRenderer>().SetWidth(0.35f * Global.getInst.getGameManager().stage.main.transform.localScale.x, 0.35f * Global.getInst.getGameManager().stage.main.transform.localScale.x);
				}
				
				// Both ends are flattened to z = 0, from this cell to the pointer.
				Global.getInst.getGameManager().draw_line.GetComponent<LineRenderer>().SetPosition(0, new Vector3(transform.position.x, transform.position.y, 0.0f));
				Global.getInst.getGameManager().draw_line.GetComponent<LineRenderer>().SetPosition(1, new Vector3(pos.x, pos.y, 0.0f));
			}
			else
			{
				Global.getInst.getGameManager().ResetDrawLine();
			}
		}

		// With integer indexes, only orthogonal neighbours pass (sum 1), and so does the last cell
		// itself (sum 0); a diagonal sums to 2 and fails. Move runs last because of
		// short-circuiting, so its draw_mode side effect only happens for cells that pass the
		// distance test.
		if(Mathf.Abs(last.GetComponent<DrawData>().i - i)	<= 1.1f && 
		   Mathf.Abs(last.GetComponent<DrawData>().j - j)	<= 1.1f && 
		   Mathf.Abs(last.GetComponent<DrawData>().i - i) + Mathf.Abs(last.GetComponent<DrawData>().j - j) <= 1.1f && 
		   Move())
		{
			// Stepping onto a cell the last cell already links toward means going back, so the
			// last entry is popped instead of this cell being added.
			if(!RemoveMove())
			{
				Global.getInst.getGameManager().addListDrag(gameObject);
			}
			else
			{
				Global.getInst.getGameManager().removeAtListDrag(Global.getInst.getGameManager().list_drag.Count - 1);
			}
		}
	}
	
	void OnMouseUp()
	{
		// SetLink must read the list before clearListDrag empties it; the redraw and the tutorial
		// step follow on every release.
		Global.getInst.getGameManager().SetLink(Global.getInst.getGameManager().list_drag);
		Global.getInst.getGameManager().clearListDrag();

		Global.getInst.getGameManager().drawMark();
		Global.getInst.getGameManager().ResetDrawLine();

		Global.getInst.getGameManager().stage.GetComponent<InGameTutorial>().NextStep();
	}
	
	/// <summary>
	/// Says whether this cell may follow the last path cell, and returns true when the list is
	/// empty.
	/// </summary>
	private bool Move()
	{
		if(Global.getInst.getGameManager().list_drag.Count <= 0)
		{
			return true;
		}
		
		GameObject last = Global.getInst.getGameManager().list_drag[Global.getInst.getGameManager().list_drag.Count - 1].gameObject;
		GameObject m_last = Global.getInst.getGameManager().stage.mark[last.GetComponent<DrawData>().i, last.GetComponent<DrawData>().j];
		GameObject m = Global.getInst.getGameManager().stage.mark[i, j];
		GameObject m_lock_last = Global.getInst.getGameManager().stage.m_lock[last.GetComponent<DrawData>().i, last.GetComponent<DrawData>().j];
		GameObject m_lock = Global.getInst.getGameManager().stage.m_lock[i, j];
		
		// a = 1 means this cell is one column to the EAST and -1 WEST; b = 1 means NORTH and -1
		// SOUTH. For example, last (3,2) to this (2,2) gives a = 0, b = 1, so NORTH.
		float a = j - last.GetComponent<DrawData>().j;
		float b = last.GetComponent<DrawData>().i - i;
		
		// The step away from the single starting cell fixes draw_mode for the rest of the drag. If
		// the first cell's mark already links that way, draw_mode becomes false; otherwise it
		// becomes true.
		if(Global.getInst.getGameManager().list_drag.Count == 1)
		{
			GameObject first = Global.getInst.getGameManager().stage.mark[Global.getInst.getGameManager().list_drag[0].GetComponent<DrawData>().i, 
																Global.getInst.getGameManager().list_drag[0].GetComponent<DrawData>().j];
			
			float a1 = j - Global.getInst.getGameManager().list_drag[0].GetComponent<DrawData>().j;
			float b1 = Global.getInst.getGameManager().list_drag[0].GetComponent<DrawData>().i - i;
			
			if(a1 == 1)
			{
				if(Utils.checkLink(first.GetComponent<MarkData>().data, Def.MoveDir.EAST))
				{
					Global.getInst.getGameManager().draw_mode = false;
				}
				else
				{
					Global.getInst.getGameManager().draw_mode = true;
				}
			}
			else if(a1 == -1)
			{
				if(Utils.checkLink(first.GetComponent<MarkData>().data, Def.MoveDir.WEST))
				{
					Global.getInst.getGameManager().draw_mode = false;
				}
				else
				{
					Global.getInst.getGameManager().draw_mode = true;
				}
			}
			else if(b1 == 1)
			{
				if(Utils.checkLink(first.GetComponent<MarkData>().data, Def.MoveDir.NORTH))
				{
					Global.getInst.getGameManager().draw_mode = false;
				}
				else
				{
					Global.getInst.getGameManager().draw_mode = true;
				}
			}
			else if(b1 == -1)
			{
				if(Utils.checkLink(first.GetComponent<MarkData>().data, Def.MoveDir.SOUTH))
				{
					Global.getInst.getGameManager().draw_mode = false;
				}
				else
				{
					Global.getInst.getGameManager().draw_mode = true;
				}
			}
		}

		if(Global.getInst.getGameManager().draw_mode)
		{
			// 그릴수없을때 하나 지우기
			if(Utils.moveFull(last.GetComponent<DrawData>().draw))
			{
				GameObject before_last = Global.getInst.getGameManager().list_drag[Global.getInst.getGameManager().list_drag.Count - 2].gameObject;

				if(gameObject == before_last) { // 전에 있던거랑 비교해서 그리는걸 넣어줌
					return true;
				}
				else
				{
					return false;
				}
			}
			else
			{
				// The last cell is checked in the step direction and this cell in the reverse
				// direction; only one of a or b is nonzero for an accepted neighbour.
				if(a == 1) {
					return CheckMove(last, data, m_last.GetComponent<MarkData>().data, m.GetComponent<MarkData>().data, Def.MoveDir.EAST, Def.MoveDir.WEST);
				}
				else if(a == -1) {
					return CheckMove(last, data, m_last.GetComponent<MarkData>().data, m.GetComponent<MarkData>().data, Def.MoveDir.WEST, Def.MoveDir.EAST);
				}
				else if(b == 1) {
					return CheckMove(last, data, m_last.GetComponent<MarkData>().data, m.GetComponent<MarkData>().data, Def.MoveDir.NORTH, Def.MoveDir.SOUTH);
				}
				else if(b == -1) {
					return CheckMove(last, data, m_last.GetComponent<MarkData>().data, m.GetComponent<MarkData>().data, Def.MoveDir.SOUTH, Def.MoveDir.NORTH);
				}
			}
		}
		else
		{
			// CheckDel is used when draw_mode is false, and it is also given both cells' m_lock
			// values.
			if(a == 1) {
				return CheckDel (last.GetComponent<DrawData>().data, data, m_last.GetComponent<MarkData>().data, m.GetComponent<MarkData>().data, 
				                 Def.MoveDir.EAST, Def.MoveDir.WEST, m_lock_last.GetComponent<MarkData>().data, m_lock.GetComponent<MarkData>().data);
			}
			else if(a == -1) {
				return CheckDel (last.GetComponent<DrawData>().data, data, m_last.GetComponent<MarkData>().data, m.GetComponent<MarkData>().data, 
				                 Def.MoveDir.WEST, Def.MoveDir.EAST, m_lock_last.GetComponent<MarkData>().data, m_lock.GetComponent<MarkData>().data);
			}
			else if(b == 1) {
				return CheckDel (last.GetComponent<DrawData>().data, data, m_last.GetComponent<MarkData>().data, m.GetComponent<MarkData>().data, 
				                 Def.MoveDir.NORTH, Def.MoveDir.SOUTH, m_lock_last.GetComponent<MarkData>().data, m_lock.GetComponent<MarkData>().data);
			}
			else if(b == -1) {
				return CheckDel (last.GetComponent<DrawData>().data, data, m_last.GetComponent<MarkData>().data, m.GetComponent<MarkData>().data, 
				                 Def.MoveDir.SOUTH, Def.MoveDir.NORTH, m_lock_last.GetComponent<MarkData>().data, m_lock.GetComponent<MarkData>().data);
			}
		}
		
		// Reached when a and b are both zero, which is the case when the pointer is back over the
		// last cell.
		return false;
	}

	/// <summary>
	/// Applies the same direction rules as Move, but measures from the pointer's continuous
	/// position; OnMouseOver uses the result only to show or reset the preview.
	/// </summary>
	private bool MiniMove(Vector3 pos)
	{
		if(Global.getInst.getGameManager().list_drag.Count <= 0)
		{
			return true;
		}
		
		GameObject last = Global.getInst.getGameManager().list_drag[Global.getInst.getGameManager().list_drag.Count - 1].gameObject;
		GameObject m_last = Global.getInst.getGameManager().stage.mark[last.GetComponent<DrawData>().i, last.GetComponent<DrawData>().j];
		GameObject m = Global.getInst.getGameManager().stage.mark[i, j];
		GameObject m_lock_last = Global.getInst.getGameManager().stage.m_lock[last.GetComponent<DrawData>().i, last.GetComponent<DrawData>().j];
		GameObject m_lock = Global.getInst.getGameManager().stage.m_lock[i, j];

		float a = pos.x - last.transform.position.x;
		float b = pos.y - last.transform.position.y;

		// Offsets must stay just under one cell width, for example 0.9999 at scale 1; any axis at
		// or past it rejects the preview.
		float limit = Global.getInst.getGameManager().stage.main.transform.localScale.x - 0.0001f;

		// If either cell's draw value passes Utils.moveFull, no preview is shown.
		if(Utils.moveFull(draw) || Utils.moveFull(last.GetComponent<DrawData>().draw)) {
			return false;
		}
		
		if(Global.getInst.getGameManager().draw_mode)
		{
			if(a >= limit || b >= limit || a <= -limit || b <= -limit) {
				return false;
			}
			// The x offset is tested before y, so a = 0.2, b = 0.8 picks EAST even though the y
			// offset is larger.
			if(a > 0 && a < limit) {
				return CheckMove(last, data, m_last.GetComponent<MarkData>().data, m.GetComponent<MarkData>().data, Def.MoveDir.EAST, Def.MoveDir.WEST);
			}
			else if(a > -limit && a < 0) {
				return CheckMove(last, data, m_last.GetComponent<MarkData>().data, m.GetComponent<MarkData>().data, Def.MoveDir.WEST, Def.MoveDir.EAST);
			}
			else if(b > 0 && b < limit) {
				return CheckMove(last, data, m_last.GetComponent<MarkData>().data, m.GetComponent<MarkData>().data, Def.MoveDir.NORTH, Def.MoveDir.SOUTH);
			}
			else if(b > -limit && b < 0) {
				return CheckMove(last, data, m_last.GetComponent<MarkData>().data, m.GetComponent<MarkData>().data, Def.MoveDir.SOUTH, Def.MoveDir.NORTH);
			}
		}
		else
		{
			if(a >= limit || b >= limit || a <= -limit || b <= -limit) {
				return false;
			}
			if(a > 0 && a < limit) {
				return CheckDel (last.GetComponent<DrawData>().data, data, m_last.GetComponent<MarkData>().data, m.GetComponent<MarkData>().data, 
				                 Def.MoveDir.EAST, Def.MoveDir.WEST, m_lock_last.GetComponent<MarkData>().data, m_lock.GetComponent<MarkData>().data);
			}
			else if(a > -limit && a < 0) {
				return CheckDel (last.GetComponent<DrawData>().data, data, m_last.GetComponent<MarkData>().data, m.GetComponent<MarkData>().data, 
				                 Def.MoveDir.WEST, Def.MoveDir.EAST, m_lock_last.GetComponent<MarkData>().data, m_lock.GetComponent<MarkData>().data);
			}
			else if(b > 0 && b < limit) {
				return CheckDel (last.GetComponent<DrawData>().data, data, m_last.GetComponent<MarkData>().data, m.GetComponent<MarkData>().data, 
				                 Def.MoveDir.NORTH, Def.MoveDir.SOUTH, m_lock_last.GetComponent<MarkData>().data, m_lock.GetComponent<MarkData>().data);
			}
			else if(b > -limit && b < 0) {
				return CheckDel (last.GetComponent<DrawData>().data, data, m_last.GetComponent<MarkData>().data, m.GetComponent<MarkData>().data, 
				                 Def.MoveDir.SOUTH, Def.MoveDir.NORTH, m_lock_last.GetComponent<MarkData>().data, m_lock.GetComponent<MarkData>().data);
			}
		}

		// Reached only when both offsets are exactly zero.
		return false;
	}

	/// <summary>
	/// Shows this cell's line sprite. Cells inside 1..height by 1..width also update the floor tile
	/// named with indexes one lower, for example cell (1,1) updates "full 0 - 0".
	/// </summary>
	public void DrawLine()
	{
		gameObject.GetComponent<SpriteRenderer>().sprite = Global.getInst.getGameManager().stage.line_sp[draw];

		GameObject m = Global.getInst.getGameManager().stage.mark[i, j];

		if(i >= 1 && j >= 1 && i < Global.getInst.getGameManager().data.height + 1 && j < Global.getInst.getGameManager().data.width + 1)
		{
			GameObject b = GameObject.Find("floor_data").transform.Find("layer_full").transform.Find("full " + (i-1) + " - " + (j-1)).gameObject;
			
			// The floor sprite is set only when draw OR the mark value passes moveFull; it is not
			// cleared here.
			if(Utils.moveFull(draw | m.GetComponent<MarkData>().data)) {
				b.GetComponent<SpriteRenderer>().sprite = Global.getInst.getGameManager().stage.DrawFull(i,j);
			}
		}
	}
	
	/// <summary>
	/// Shows this cell's del sprite. The floor tile is cleared only when neither the draw value nor
	/// the m_lock value passes moveFull.
	/// </summary>
	public void DrawDel()
	{
		gameObject.GetComponent<SpriteRenderer>().sprite = Global.getInst.getGameManager().stage.del_sp[draw];

		GameObject m = Global.getInst.getGameManager().stage.m_lock[i, j];

		if(i >= 1 && j >= 1 && i < Global.getInst.getGameManager().data.height + 1 && j < Global.getInst.getGameManager().data.width + 1)
		{
			GameObject b = GameObject.Find("floor_data").transform.Find("layer_full").transform.Find("full " + (i-1) + " - " + (j-1)).gameObject;

			if(!Utils.moveFull(draw) && !Utils.moveFull(m.GetComponent<MarkData>().data)) {
				b.GetComponent<SpriteRenderer>().sprite = null;
			}
		}
	}

	/// <summary>
	/// Returns true when the last cell's draw value already links toward this cell; it needs at
	/// least two path cells.
	/// </summary>
	private bool RemoveMove()
	{
		if(Global.getInst.getGameManager().list_drag.Count < 2)
		{
			return false;
		}

		GameObject last = Global.getInst.getGameManager().list_drag[Global.getInst.getGameManager().list_drag.Count - 1].gameObject;

		float a = j - last.GetComponent<DrawData>().j;
		float b = last.GetComponent<DrawData>().i - i;

		if(a == 1) {
			if(Utils.checkLink(last.GetComponent<DrawData>().draw, Def.MoveDir.EAST)) {
				return true;
			}
		}
		else if(a == -1) {
			if(Utils.checkLink(last.GetComponent<DrawData>().draw, Def.MoveDir.WEST)) {
				return true;
			}
		}
		else if(b == 1) {
			if(Utils.checkLink(last.GetComponent<DrawData>().draw, Def.MoveDir.NORTH)) {
				return true;
			}
		}
		else if(b == -1) {
			if(Utils.checkLink(last.GetComponent<DrawData>().draw, Def.MoveDir.SOUTH)) {
				return true;
			}
		}

		return false;
	}
	
	/// <summary>
	/// First, one of the two cells must link across the shared edge. Then a moveFull mark on this
	/// cell decides by its own link, otherwise a moveFull mark on the last cell does. When the last
	/// cell's mark and draw both pass moveOne, they must be equal or one of them must link in
	/// last_dir. Any other case is allowed.
	/// </summary>
	private bool CheckMove(GameObject last, int data, int m_last_data, int m_data, Def.MoveDir last_dir, Def.MoveDir dir)
	{
		bool f = Utils.checkLink(last.GetComponent<DrawData>().data, last_dir);
		bool s = Utils.checkLink(data, dir);
		
		if(s || f)
		{
			if(Utils.moveFull(m_data)) {
				if(Utils.checkLink(m_data, dir)) {
					return true;
				}
				else {
					return false;
				}
			}
			else if(Utils.moveFull(m_last_data)) {
				if(Utils.checkLink(m_last_data, last_dir)) {
					return true;
				}
				else {
					return false;
				}
			}
			else if(Utils.moveOne(m_last_data) && Utils.moveOne(last.GetComponent<DrawData>().draw))
			{
				if(last.GetComponent<DrawData>().draw == m_last_data) {
					return true;
				}
				else
				{
					if(Utils.checkLink(last.GetComponent<DrawData>().draw, last_dir) || Utils.checkLink(m_last_data, last_dir)) {
						return true;
					}
					else {
						return false;
					}
				}
			}


			return true;
		}
		else
		{
			return false;
		}
	}
	
	/// <summary>
	/// The gate is the same as CheckMove. It then allows the step if the last mark links in
	/// last_dir, and refuses it if either mark passes moveFull.
	/// </summary>
	private bool CheckDel(int last_data, int data, int m_last_data, int m_data, Def.MoveDir last_dir, Def.MoveDir dir, int m_lock_s, int m_lock_e)
	{
		bool f = Utils.checkLink(last_data, last_dir);
		bool s = Utils.checkLink(data, dir);
		
		if(f || s)
		{
			if(Utils.checkLink(m_last_data, last_dir)) {
				return true;
			}
			else if(Utils.moveFull(m_last_data) || Utils.moveFull(m_data)) {
				return false;
			}
			// Records the path length at this point. Because MiniMove also calls this method,
			// hovering for the preview updates drag_change too.
			Global.getInst.getGameManager().drag_change = Global.getInst.getGameManager().list_drag.Count;
			return true;
		}
		else
		{
			return false;
		}
	}
	
	/// <summary>
	/// Both sound methods play through the PlayMusicSFX component on the stage's floor_data child.
	/// </summary>
	public void SoundAdd()
	{
		Global.getInst.getGameManager().stage.transform.Find("floor_data").GetComponent<PlayMusicSFX>().PlaySFX();
	}
	
	public void SoundDel()
	{
		Global.getInst.getGameManager().stage.transform.Find("floor_data").GetComponent<PlayMusicSFX>().PlayDelSFX();
	}
}
