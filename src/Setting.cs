/*
 * On click, shows the setting panel, plays its open animation and refreshes the panel's shop child
 * if it has a ShopButton. The Animator is cached in Start, so setting must be assigned by then.
 */
using UnityEngine;


public class Setting : MonoBehaviour
{

	public GameObject setting;

	private Animator anim;

	private void Start()
	{
		this.anim = this.setting.transform.GetComponent<Animator>();
	}

	private void Update()
	{
	}

	private void OnMouseUpAsButton()
	{
		this.setting.SetActive(true);
		this.anim.Play("open");
		if (this.setting.transform.Find("shop").GetComponent<ShopButton>() != null)
		{
			this.setting.transform.Find("shop").GetComponent<ShopButton>().UpdateShop();
		}
	}
}
