/// <summary>
/// Shows the shop_button child when the IAP instance reports ready and the not_ready child
/// otherwise, both on Start and whenever UpdateShop is called again.
/// </summary>
public class ShopButton : UnityEngine.MonoBehaviour
	{
	void Start ()
		{
		UpdateShop ();
		}
	public void UpdateShop()
		{
		var not_ready = transform.Find("not_ready");
		var shop_button = transform.Find("shop_button");
		if(not_ready==null||shop_button==null)
			return;
		if(Pritaza.IAP.instance.IsReady()){
			not_ready.gameObject.SetActive(false);
			shop_button.gameObject.SetActive(true);
			}
		else	
			{
			shop_button.gameObject.SetActive(false);
			not_ready.gameObject.SetActive(true);
			}
		}
	}
