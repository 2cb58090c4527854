/*
 * Drives the in-game tutorial animations. Start builds a fixed chain of steps for each tutorial
 * kind. Each NextStep call takes the current step of the list chosen by type and checks its board
 * cells in stage.mark. Only when they pass does it play that step's animation on the named child
 * of the object tagged ingame and move idx to next_step. A next_step of -1 ends the chain, after
 * which NextStep does nothing.
 */
using UnityEngine;
using System.Collections.Generic;

public class InGameTutorial : MonoBehaviour
{
	/// <summary>
	/// How CheckAll judges a step's cells: LINK needs every cell to link in dir, NO_LINK needs no
	/// cell to, and FULL needs every cell to pass Utils.moveFull.
	/// </summary>
	public enum TutorialCheckType{
		LINK,
		NO_LINK,
		FULL,
	}

	/// <summary>
	/// One tutorial step: the cells to check, the clip to play on the child named go_name, and the
	/// list index to continue from.
	/// </summary>
	public class InGameStep{
		/// <summary>
		/// Each row is an index pair into stage.mark; GetLength(0) gives the number of cells
		/// checked.
		/// </summary>
		public int[ , ] pos;
		public string anim_name;
		/// <summary>
		/// Index of the following step in the same list, or -1 to finish.
		/// </summary>
		public int next_step;
		public string go_name;

		public TutorialCheckType type;
		/// <summary>
		/// Read only by LINK and NO_LINK checks; FULL steps leave it at its default.
		/// </summary>
		public Def.MoveDir dir;
	}

	private List<InGameStep> list_corner;
	private List<InGameStep> list_strait;
	private List<InGameStep> list_door;
	private List<InGameStep> list_tip;
	private List<InGameStep> list_delete;
	private List<InGameStep> list_reset;
	private List<InGameStep> list_hint;

	/// <summary>
	/// Selects which list NextStep reads; NONE makes NextStep do nothing.
	/// </summary>
	public InGameTutorialType type = InGameTutorialType.NONE;

	/// <summary>
	/// Current position in the selected list. It must be a valid index for that list, and -1 means
	/// the chain is done. Only Start resets it to 0.
	/// </summary>
	private int idx = 0;

	// Use this for initialization
	void Start ()
	{
		idx = 0;

		// -------------------- CORNER ----------------------
		list_corner = new List<InGameStep> ();  

		// First corner step: once cell (3, 1) is full, corner2 plays and idx becomes 1. The chain
		// runs 0, 1, 2, 3 and then ends.
		InGameStep step = new InGameStep ();
		step.pos = new int[,]{ { 3, 1 } };
		step.anim_name = "corner2";
		step.next_step = 1;
		step.go_name = "corner";
		step.type = TutorialCheckType.FULL;

		list_corner.Add (step);
		
		step = new InGameStep ();   
		step.pos = new int[,]{ { 1, 1 } };
		step.anim_name = "corner3";
		step.next_step = 2;        
		step.go_name = "corner";
		step.type = TutorialCheckType.FULL;

		list_corner.Add (step);
		
		step = new InGameStep ();   
		step.pos = new int[,]{ { 3, 3 } };
		step.anim_name = "corner4";
		step.next_step = 3;        
		step.go_name = "corner";
		step.type = TutorialCheckType.FULL;

		list_corner.Add (step);

		step = new InGameStep ();   
		step.pos = new int[,]{ { 2, 1 } };
		step.anim_name = "corner5";
		step.next_step = -1;        
		step.go_name = "corner";
		step.type = TutorialCheckType.FULL;

		list_corner.Add (step);

		
		
		// -------------------- STRAIT ----------------------
		list_strait = new List<InGameStep> ();  
		
		step = new InGameStep ();
		// Strait has a single step, so idx goes straight from 0 to -1.
		step.pos = new int[,]{ { 1, 3 } };
		step.anim_name = "strait2";
		step.next_step = -1;
		step.go_name = "strait";
		step.type = TutorialCheckType.FULL;
		
		list_strait.Add (step);
		
		// -------------------- DOOR ----------------------
		

		list_door = new List<InGameStep> ();  
		
		step = new InGameStep ();   
		step.pos = new int[,]{ { 3, 1 } };
		step.anim_name = "door2";
		step.next_step = 1;        
		step.go_name = "door";
		// Door steps check links, not fullness: cell (3, 1) must link SOUTH before door2 plays.
		step.type = TutorialCheckType.LINK;
		step.dir = Def.MoveDir.SOUTH;
		
		list_door.Add (step);
		
		step = new InGameStep ();   
		step.pos = new int[,]{ { 1, 3 } };
		step.anim_name = "door3";
		step.next_step = -1;        
		step.go_name = "door";
		step.type = TutorialCheckType.LINK;
		step.dir = Def.MoveDir.NORTH;
		
		list_door.Add (step);

		// -------------------- TIP ----------------------
		
		
		list_tip = new List<InGameStep> ();  
		
		step = new InGameStep ();   
		step.pos = new int[,]{ { 1, 4 } };
		step.anim_name = "tip2";
		step.next_step = 1;        
		step.go_name = "tip";
		step.type = TutorialCheckType.FULL;
		
		list_tip.Add (step);
		
		step = new InGameStep ();   
		// Both cells must pass; if either fails, idx stays on this step.
		step.pos = new int[,]{ { 4, 4 }, { 3, 4 } };
		step.anim_name = "tip3";
		step.next_step = 2;        
		step.go_name = "tip";
		step.type = TutorialCheckType.FULL;
		
		list_tip.Add (step);
		
		step = new InGameStep ();   
		step.pos = new int[,]{ { 4, 2 } };
		step.anim_name = "tip4";
		step.next_step = 3;        
		step.go_name = "tip";
		step.type = TutorialCheckType.FULL;
		
		list_tip.Add (step);
		
		
		step = new InGameStep ();   
		step.pos = new int[,]{ { 1, 2 } };
		step.anim_name = "tip5";
		step.next_step = 4;        
		step.go_name = "tip";
		step.type = TutorialCheckType.FULL;
		
		list_tip.Add (step);
		
		step = new InGameStep ();   
		step.pos = new int[,]{ { 2, 3 } };
		step.anim_name = "tip6";
		step.next_step = 5;        
		step.go_name = "tip";
		step.type = TutorialCheckType.FULL;

		list_tip.Add (step);
		
		
		step = new InGameStep ();   
		// The last tip step requires all fifteen listed cells to be full.
		step.pos = new int[,]{ { 4, 3 }, { 4, 4 }, { 3, 4 }, { 2, 4 }, { 1, 4 },
					{ 1, 3 },  { 1, 2 }, { 1, 1 }, { 2, 1 },
					{ 2, 2 }, { 2, 3 }, { 3, 3 }, { 3, 2 }, { 4, 2 }, { 4, 1 } };
		step.anim_name = "tip8";
		step.next_step = -1;        
		step.go_name = "tip";
		step.type = TutorialCheckType.FULL;
		
		list_tip.Add (step);
		
		// -------------------- DELETE ----------------------
		
		
		list_delete = new List<InGameStep> ();  
		
		step = new InGameStep ();   
		step.pos = new int[,]{ { 1, 1 }, { 2, 1 }, { 3, 1 }, { 3, 2 },
					{ 1, 3 }, { 2, 3 }, { 3, 3 } };
		step.anim_name = "delete2";
		step.next_step = 1;        
		step.go_name = "delete";
		step.type = TutorialCheckType.FULL;
		
		list_delete.Add (step);
		
		step = new InGameStep ();   
		step.pos = new int[,]{ { 1, 3 } };
		step.anim_name = "delete3";
		step.next_step = -1;        
		step.go_name = "delete";
		// Passes only while cell (1, 3) has no SOUTH link.
		step.type = TutorialCheckType.NO_LINK;
		step.dir = Def.MoveDir.SOUTH;
		
		list_delete.Add (step);
		
		// -------------------- RESET ----------------------
		
		
		list_reset = new List<InGameStep> ();  
		
		step = new InGameStep ();   
		step.pos = new int[,]{ { 3, 1 }, { 3, 2 }, { 2, 2 }, { 1, 2 }, { 1, 3 } };
		step.anim_name = "reset2";
		step.next_step = -1;        
		step.go_name = "reset";
		step.type = TutorialCheckType.FULL;
		
		list_reset.Add (step);

		
		
		
		// -------------------- HINT ----------------------
		
		
		list_hint = new List<InGameStep> ();  
		
		step = new InGameStep ();   
		step.pos = new int[,]{ { 1, 1 } };
		step.anim_name = "maid_hint2";
		step.next_step = 1;        
		step.go_name = "maid_hint";
		step.type = TutorialCheckType.FULL;
		
		list_hint.Add (step);

		step = new InGameStep ();   
		step.pos = new int[,]{ { 1, 4 } };
		step.anim_name = "maid_hint3";
		step.next_step = 2;        
		step.go_name = "maid_hint";
		step.type = TutorialCheckType.FULL;
		
		list_hint.Add (step);
		
		step = new InGameStep ();   
		step.pos = new int[,]{ { 4, 4 }, { 3, 4 } };
		step.anim_name = "maid_hint4";
		step.next_step = 3;        
		step.go_name = "maid_hint";
		step.type = TutorialCheckType.FULL;
		
		list_hint.Add (step);

		step = new InGameStep ();   
		step.pos = new int[,]{ { 4, 1 }, { 4, 2 }};
		step.anim_name = "maid_hint5";
		step.next_step = 4;        
		step.go_name = "maid_hint";
		step.type = TutorialCheckType.FULL;
		
		list_hint.Add (step);

		step = new InGameStep ();   
		step.pos = new int[,]{ { 3, 1 } };
		step.anim_name = "maid_hint6";
		step.next_step = -1;        
		step.go_name = "maid_hint";
		// The last hint step waits for cell (3, 1) to link EAST.
		step.type = TutorialCheckType.LINK;
		step.dir = Def.MoveDir.EAST;
		
		list_hint.Add (step);
		
		
		
	}

	public void NextStep ()
	{
		// A finished chain returns here, before any list is indexed with -1.
		if (idx == -1) {
			return;
		}
		if (type == InGameTutorialType.NONE) {
			return;
		}
		if( type == InGameTutorialType.CORNER )
		{
			PlayNext (list_corner[idx]);
		}
		else if( type == InGameTutorialType.STRAIT )
		{
			PlayNext (list_strait [idx]);
		}
		else if( type == InGameTutorialType.DOOR )
		{
			PlayNext (list_door [idx]);
		}
		else if( type == InGameTutorialType.TIP )
		{
			PlayNext (list_tip [idx]);
		}
		else if( type == InGameTutorialType.DELETE )
		{
			PlayNext (list_delete [idx]);
		}
		else if( type == InGameTutorialType.RESET )
		{
			PlayNext (list_reset [idx]);
		}
		else if( type == InGameTutorialType.HINT )
		{
			PlayNext (list_hint [idx]);
		}
	}

	void PlayNext( InGameStep step )
	{
		// Nothing happens unless the board passes, so a later NextStep call retries the same step.
		if (CheckAll (step)) {
			
			GameObject ingame = GameObject.FindGameObjectWithTag ("ingame");
			if (ingame != null) {
				// If the ingame object or its child is missing, idx does not advance either.
				if (ingame.transform.Find (step.go_name) != null) {
					// Rewinding the state to time 0 makes the clip start from its beginning.
					ingame.transform.Find (step.go_name).GetComponent <Animation> () [step.anim_name].time = 0f;
					ingame.transform.Find (step.go_name).GetComponent <Animation> ().Play (step.anim_name);
					// Also makes this clip the component's default clip.
					ingame.transform.Find (step.go_name).GetComponent <Animation> ().clip = 
						ingame.transform.Find (step.go_name).GetComponent <Animation> () [step.anim_name].clip;
					
					idx = step.next_step;
				}
			}
		}
	}

	bool CheckAll(InGameStep step){

		if (step.type == TutorialCheckType.FULL) {            
			for (int i = 0; i < step.pos.GetLength (0); i++) { 
				// Reads the cell's MarkData value; the index pair must lie within stage.mark.
				int data = Global.getInst.getGameManager ().stage.mark [step.pos [i, 0], step.pos [i, 1]].GetComponent<MarkData> ().data;
				if (!Utils.moveFull (data)) {
					return false;
				}
			}
			
		} else if (step.type == TutorialCheckType.LINK) {
				 
			for (int i = 0; i < step.pos.GetLength (0); i++) { 
				int data = Global.getInst.getGameManager ().stage.mark [step.pos [i, 0], step.pos [i, 1]].GetComponent<MarkData> ().data;
				if (!Utils.checkLink (data, step.dir)) {
					return false;
				}
			}
			
		} else if (step.type == TutorialCheckType.NO_LINK) {
				 
			for (int i = 0; i < step.pos.GetLength (0); i++) { 
				int data = Global.getInst.getGameManager ().stage.mark [step.pos [i, 0], step.pos [i, 1]].GetComponent<MarkData> ().data;
				// Inverted test: any linking cell fails the step.
				if (Utils.checkLink (data, step.dir)) {
					return false;
				}
			}
		}

		// Reached when no cell failed, including when pos has no rows.
		return true;
	}

	/// <summary>
	/// Tutorial kinds; each value other than NONE maps to one step list in NextStep.
	/// </summary>
	public enum InGameTutorialType{ 
		NONE,
		CORNER,
		STRAIT, 
		DOOR,
		TIP,
		DELETE,
		RESET,
		HINT,
	}

}
