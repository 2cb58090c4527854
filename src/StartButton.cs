/*
 * On click, shows the camera's login_menu child and hides its main_menu child.
 */
using UnityEngine;

public class StartButton : MonoBehaviour
	{
	void OnMouseUpAsButton()
		{
		Camera.main.transform.Find("login_menu").gameObject.SetActive(true);
		Camera.main.transform.Find("main_menu").gameObject.SetActive(false);
		}
	}
