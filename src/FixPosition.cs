/*
 * Pins the object to a screen corner, edge or centre once, in Start, by converting a viewport
 * point to world space.
 */
using UnityEngine;

public class FixPosition : MonoBehaviour
{
	public enum fix_w
	{
		LEFT = 0, MID, RIGHT,
	}
	
	public enum fix_h
	{
		BOTTOM = 0, MID, TOP,
	}
	
	public fix_h h;
	public fix_w w;
	public bool touch = false;

	void Start()
	{
		// Each enum value divided by 2 gives 0, 0.5 or 1, so RIGHT with TOP maps to viewport
		// (1,1).
		Vector3 viewportPos = new Vector3((int)w/2.0f, (int)h/2.0f, transform.localPosition.z);
		
		if(touch == false) {
			// Unless touch is set, edges are inset by 0.01 viewport. The x inset is scaled by
			// height over width, for example about 0.0178 on a 1080 by 1920 screen. MID is not
			// moved.
			float u = (float)Screen.height / (float)Screen.width;
			
			if(w == fix_w.LEFT) {
                viewportPos.x += 0.01f * u;
			} else if(w == fix_w.RIGHT) {
                viewportPos.x -= 0.01f * u;
			}
			if(h == fix_h.BOTTOM) {
				viewportPos.y += 0.01f;
			} else if(h == fix_h.TOP) {
				viewportPos.y -= 0.01f;
			}
		}
		Vector3 worldPos = Camera.main.ViewportToWorldPoint(viewportPos);
		
		// The object keeps its own z; the local z only sets the depth used for the conversion.
		transform.position = new Vector3(worldPos.x, worldPos.y, transform.position.z);
	}
}
