/*
 * Slides this object back and forth along x forever after a short delay.
 */
using UnityEngine;

public class MoveSample : MonoBehaviour {

	void Start () {
		
		iTween.MoveBy(gameObject, iTween.Hash("x", 2, "easeType", "easeInOutExpo", "loopType", "pingPong", "delay", .1));
		
	}
	
}
