/*
 * At start, plays the parent's result_aura animation and sends PlayIn to the ui object and all its
 * children.
 */
using UnityEngine;

public class start_anim : MonoBehaviour
{
	// Use this for initialization
	void Start ()
	{
		transform.parent.gameObject.GetComponent<Animation> ().Play ("result_aura");
		GameObject.Find ("ui").BroadcastMessage ("PlayIn");		
	}
}
