/*
 * Shows how many hints the gold buys, at five gold each. 47 gold gives 9, shown as 9 with a
 * 0.7-wide background, while 100 or more shows 99+ at 1.2. UpdateHintCount reruns the same
 * calculation.
 */
using UnityEngine;

public class HintCount : MonoBehaviour
{

	private int hint_count;
	
	private string text = string.Empty;
	private float scale_bg = 1f;

	void Start ()
	{
		hint_count = Mathf.FloorToInt(Utils.getGameData ().gold / 5f);

		if (hint_count < 100) {
			text = hint_count.ToString ();
			if (hint_count < 10) {
				scale_bg = 0.7f;
			} else {
				scale_bg = 1f;
			}
		} else {
			text = "99+";
			scale_bg = 1.2f;
		}

		transform.Find ("text").GetComponent<TextMesh> ().text = text;
		transform.Find ("bg").transform.localScale = new Vector3 (scale_bg, 1f, 1f);

	}

	public void UpdateHintCount(){
		Start ();
	}


}
