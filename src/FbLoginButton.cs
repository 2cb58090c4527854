/*
 * Shows exactly one of three children to match the Facebook SDK state: not_init when the SDK is
 * uninitialized, login when it is initialized but logged out, and share when logged in.
 * UpdateLogin is public, so it can be called again after the state changes.
 */
using UnityEngine;
using Facebook.Unity;

public class FbLoginButton : MonoBehaviour 
{
	void Start()
    {
        UpdateLogin();
    }

    public void UpdateLogin()
    {

		// Press state on both buttons is reset before any branch, so it is reset on every return
		// path.
		transform.Find("login").GetComponent<ButtonOP>().press = false;
		transform.Find("login").GetComponent<ButtonOP>().ClearPress();
		transform.Find("share").GetComponent<ButtonOP>().press = false;
		transform.Find("share").GetComponent<ButtonOP>().ClearPress();

        if(!FB.IsInitialized)
        {
			transform.Find("not_init").gameObject.SetActive(true);
			transform.Find("login").gameObject.SetActive(false);
			transform.Find("share").gameObject.SetActive(false);

            return;
        }
        
        if(!FB.IsLoggedIn)
        {
			transform.Find("not_init").gameObject.SetActive(false);
			transform.Find("login").gameObject.SetActive(true);
			transform.Find("share").gameObject.SetActive(false);

            return;
        }
		else
		{
			transform.Find("share").gameObject.SetActive(true);
			transform.Find("not_init").gameObject.SetActive(false);
			transform.Find("login").gameObject.SetActive(false);

			return;
		}
    }
}
