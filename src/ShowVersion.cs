/*
 * On Start, sets this object's TextMesh to "v" followed by GameData.BundleVersion.
 */
using UnityEngine;

public class ShowVersion : MonoBehaviour
	{
	void Start()
		{
		gameObject.GetComponent<TextMesh>().text = "v"+GameData.BundleVersion;
		}
	}
