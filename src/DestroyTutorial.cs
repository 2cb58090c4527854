/*
 * The parameterless Destroy removes this component's GameObject through the inherited
 * Object.Destroy.
 */
using UnityEngine;

public class DestroyTutorial : MonoBehaviour {
	void Destroy () {
		Destroy (this.transform.gameObject);
	}
}
