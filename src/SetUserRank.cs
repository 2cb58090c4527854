/*
 * Shows the player marker under exactly one of four difficulty children (easy, medium, hard or
 * expert) based on the current house number from the game manager, and hides the other three.
 */
using UnityEngine;

public class SetUserRank : MonoBehaviour
{
	// Use this for initialization
	void Start () {
		int house = Global.getInst.getGameManager ().getHouse ();
		// Houses up to 3 are easy, 4–5 medium, 6–7 hard, and 8 or above expert. For example, house
		// 5 fails <=3, passes <=5 and lights medium. Each of the four children needs a child named
		// user.
		if (house <= 3) {
			transform.Find ("easy").Find("user").gameObject.SetActive (true);
			transform.Find ("medium").Find("user").gameObject.SetActive (false);
 			transform.Find ("hard").Find("user").gameObject.SetActive (false);
 			transform.Find ("expert").Find("user").gameObject.SetActive (false);
		}else if (house <= 5) {
			transform.Find ("easy").Find("user").gameObject.SetActive (false);
			transform.Find ("medium").Find("user").gameObject.SetActive (true);
			transform.Find ("hard").Find("user").gameObject.SetActive (false);
			transform.Find ("expert").Find("user").gameObject.SetActive (false);
		}else if (house <= 7) {
			transform.Find ("easy").Find("user").gameObject.SetActive (false);
			transform.Find ("medium").Find("user").gameObject.SetActive (false);
			transform.Find ("hard").Find("user").gameObject.SetActive (true);
			transform.Find ("expert").Find("user").gameObject.SetActive (false);
		} else {
 			transform.Find ("easy").Find("user").gameObject.SetActive (false);
			transform.Find ("medium").Find("user").gameObject.SetActive (false);
			transform.Find ("hard").Find("user").gameObject.SetActive (false);
			transform.Find ("expert").Find("user").gameObject.SetActive (true);
		}
	}	
}
