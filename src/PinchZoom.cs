/*
 * Drives pinch zoom and two-finger panning of the room object it sits on. Start fixes the scale
 * range and stores the starting position, 0.6 units below where the object was placed. Update
 * resets on a one-finger double tap and otherwise passes two-finger input to checkForMultiTouch.
 * That method either steps the scale by scale_factor within the range or pans, and both paths end
 * in CalLastPosition, which keeps the room inside limits derived from its size, its scale and the
 * screen.
 */
using UnityEngine;

public class PinchZoom : MonoBehaviour {
	public float MAXSCALE;
	public float MIN_SCALE;
	private Vector3 originalPos;
	private GameObject room;
	private float scale_factor = 0.05f;
	private Vector2 prevDist = new Vector2(0f, 0f);
 	private Vector2 curDist = new Vector2(0f, 0f);
	private Vector2 midPoint = new Vector2(0f, 0f);

	// Use this for initialization
	void Start () { 
		MAXSCALE = 1f;  
		// The smallest scale is computed from the room's size and is also the starting scale;
		// MAXSCALE of 1 is the largest.
		MIN_SCALE = Utils.MinScaleRoom(Global.getInst.getGameManager().data.width, Global.getInst.getGameManager().data.height);

		room = this.gameObject;
		room.transform.localScale = new Vector3(MIN_SCALE, MIN_SCALE, 1);
	
		transform.position = new Vector3(transform.position.x, transform.position.y - 0.6f, transform.position.z);

		// Stored after the 0.6 shift, so ResetPosition and the y limits in CalLastPosition both
		// use the shifted position.
		originalPos = transform.position;
	
	
	}

	void Update () {
 
		// No zoom during house 1's in-game lessons (the PLAY stage).
		if (Camera.main.transform.GetComponent<Tutorial>().stage == Tutorial.TutorialStage.PLAY)  {
			return;
		}
		
		if (Input.touchCount == 1) {
			if (Input.GetTouch(0).phase == TouchPhase.Began)
			{
				if(Input.GetTouch(0).tapCount == 2) { 
					ResetPosition();
				}
			}
		}

		checkForMultiTouch ();
			
			 
	}

	void checkForMultiTouch () {  
		 
		
		// No zoom or pan happens while the game manager's list_drag holds more than one entry.
		if ( Global.getInst.getGameManager().list_drag.Count > 1 ) {
			return;
		}

		if (Input.touchCount > 1 )   
			Global.getInst.getGameManager().ClearHiLight();

		if (Input.touchCount == 2) {
			if (Input.GetTouch(0).phase == TouchPhase.Moved && Input.GetTouch(1).phase == TouchPhase.Moved) {

			// Two touches, so we can use the previous and current touches to calculate distance  
			
				midPoint = new Vector2( ( Input.GetTouch(0).position.x + Input.GetTouch(1).position.x) / 2, ( Input.GetTouch(0).position.y + Input.GetTouch(1).position.y) / 2);
				midPoint = Camera.main.ScreenToWorldPoint(midPoint);

			 	// Find out whether or not the touches are moving towards each other or away from each other
				// The dot product of the two vectors will tell us this. If they are moving towards or away from
				// each other then we don't want to do anything.
			float dot = Vector2.Dot(Input.GetTouch(0).deltaPosition, Input.GetTouch(1).deltaPosition);
			// A dot of 0 or less means the fingers move in opposite directions or one is still,
			// and this is handled as a pinch; a positive dot, with both fingers moving the same
			// way, pans instead.
			if (dot <= 0) {
					
					curDist = Input.GetTouch(0).position - Input.GetTouch(1).position;
					prevDist = (Input.GetTouch(0).position - Input.GetTouch(0).deltaPosition) - (Input.GetTouch(1).position - Input.GetTouch(1).deltaPosition); 

					// Positive when the fingers spread apart. Each such frame changes the scale by
					// a fixed 0.05 and clamps it: with a MIN_SCALE of 0.4, twelve spreading frames
					// reach 1.
					float dif = curDist.magnitude - prevDist.magnitude;
				
					// if new distance is greater than old distance we are zooming in else we are zooming out
					if (dif > 0) {

						if ( room.transform.localScale.x < MAXSCALE) {
							if ( room.transform.localScale.y < MAXSCALE) {
				
								Vector3 tmp = new Vector3(room.transform.localScale.x + scale_factor, room.transform.localScale.y + scale_factor, 1);

								tmp.x = (tmp.x > MAXSCALE) ? MAXSCALE : tmp.x; 
								tmp.y = (tmp.y > MAXSCALE) ? MAXSCALE : tmp.y; 

							scaleFromPosition( tmp , midPoint );
								CalLastPosition();
						}}}
									// we are zooming out  
					else if (dif < 0) {  

						if ( room.transform.localScale.x > MIN_SCALE) {
							if ( room.transform.localScale.y > MIN_SCALE) {
				
							Vector3 tmp = new Vector3(room.transform.localScale.x + scale_factor * -1, room.transform.localScale.y + scale_factor * -1, 1);

								tmp.x = (tmp.x < MIN_SCALE) ? MIN_SCALE : tmp.x; 
								tmp.y = (tmp.y < MIN_SCALE) ? MIN_SCALE : tmp.y; 
								
							scaleFromPosition( tmp , midPoint );
								CalLastPosition();
						}}}

					}else {
						CalLastPosition();
					}
			}
		}

		if (Input.touchCount == 2) {
			if(Input.GetTouch(0).phase == TouchPhase.Ended || Input.GetTouch(0).phase == TouchPhase.Canceled || Input.GetTouch(1).phase == TouchPhase.Ended || Input.GetTouch(1).phase == TouchPhase.Canceled ) {

				// Lifting a finger at the minimum scale snaps the room back to its start;
				// otherwise the position is clamped for the current scale.
				if (room.transform.localScale.x <= MIN_SCALE || room.transform.localScale.y <= MIN_SCALE) {
					ResetPosition();
				}else {
					CalLastPosition();
				}
			}
		}
	}
 

	private static Vector3 prevPos = Vector3.zero;
	/// <summary>
	/// Scales about the object's own pivot; the pinch midpoint is only stored in the static
	/// prevPos.
	/// </summary>
	void scaleFromPosition (Vector3 scale, Vector3 fromPos) {

			room.transform.localScale = scale;
		    prevPos = fromPos; 
	}
 
	/// <summary>
	/// True when the scale or the position differs from the values Start set.
	/// </summary>
	public bool CheckNeedResetPosition () {

		Vector3 origScale = new Vector3(MIN_SCALE, MIN_SCALE, 1);
		Vector3 origPos = originalPos;

		if (room.transform.localScale != origScale
		    || room.transform.position != origPos) {

					return true; 
		}
		return false;
	}

	public void ResetPosition () {

		room.transform.localScale = new Vector3(MIN_SCALE, MIN_SCALE, 1);
		room.transform.position = originalPos;
		
		transform.position = originalPos;
	}

	/// <summary>
	/// Moves the room by touch 0's delta times 0.1, then clamps it. The allowed offset each way is
	/// half the room's size (cells plus one) times its scale, minus the screen's top-right world
	/// point; y uses 88% of that point and is centered 0.6 lower. Example: width 8 at scale 0.5
	/// gives 2.25; if c.x is 3, can_x clamps to 0 and x is pinned at 0. At least one touch is
	/// needed, since GetTouch(0) is read.
	/// </summary>
	public void CalLastPosition () { 

		  
		Vector3 c = Camera.main.ScreenToWorldPoint(new Vector3(Screen.width, Screen.height));

		float mx_x = ((Global.getInst.getGameManager().data.width + 1) / 2f) * transform.localScale.x;
		float mx_y = ((Global.getInst.getGameManager().data.height + 1) / 2f) * transform.localScale.y;
		
		float can_x = mx_x - c.x;
		float can_y = mx_y - c.y * 0.88f;

		if(can_x < 0f) { can_x = 0f; }
		if(can_y < 0f) { can_y = 0f; }

		Touch touch = Input.GetTouch(0);
		Vector3 v = touch.deltaPosition * 0.1f;
		
		Vector3 v2 = transform.position + v;

		if(v2.x > can_x) { v2.x = can_x; }
		if(v2.x < -can_x) { v2.x = -can_x; }

		if(v2.y > can_y - 0.6f) { v2.y = can_y - 0.6f; }
		if(v2.y < -can_y - 0.6f) { v2.y = -can_y - 0.6f; }

		transform.position = v2;
	}



}
