/*
 * Keeps its object active only when _Platform is ANDROID, and deactivates it otherwise.
 */
using UnityEngine;

public class PlatformEnabled : MonoBehaviour
{
	public enum Platform
	{
		NONE = 0,
		IOS,
		ANDROID
	}
	
	public Platform _Platform;
	
	protected void Start()
	{
		this.gameObject.SetActive(_Platform == Platform.ANDROID);
	}
	
}
