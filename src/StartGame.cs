/*
 * On Start, hides the no_ad button under the camera's main_menu and moves fb_button to x 0,
 * keeping its y and z. Nothing happens unless main_menu and both children exist.
 */
using UnityEngine;

public class StartGame : MonoBehaviour
	{
	private Transform _ObjectLogin;
	private Transform _ObjectNoAds;
	protected void Start()
		{
		Transform t = Camera.main.transform.Find("main_menu");
		if(t!=null)
			{
			_ObjectLogin = t.Find("fb_button");
			_ObjectNoAds = t.Find("no_ad");
			if(_ObjectLogin!=null&&_ObjectNoAds!=null)
				{
				if(true)
					{
					_ObjectNoAds.gameObject.SetActive(false);
					Vector3 pos = _ObjectLogin.localPosition;
					_ObjectLogin.localPosition = new Vector3(0,pos.y,pos.z);
					}
				}
			}
		}
	}
