/*
 * On start, requests the user's picture at size 64 through fbm.fbm.instance, but only when the
 * Facebook SDK is initialized and logged in.
 */
using UnityEngine;
using Facebook.Unity;

public class FacebookData : MonoBehaviour
{
	void Start()
	{
		if(FB.IsInitialized && FB.IsLoggedIn)
		{
			fbm.fbm.instance.getUserPicture(64);
		}
	}
}
