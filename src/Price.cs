using UnityEngine;



public class Price : MonoBehaviour {

	//상품 ID
	public string product_id = string.Empty;
	// Use this for initialization
	void Start () {
	
		//상품이 있으면 출력해준다.
		if(Pritaza.IAP.instance.GetProductDetails(product_id) != null) {

			transform.GetComponent<TextMesh>().text = Pritaza.IAP.instance.GetProductDetails(product_id).price;

		}
	}
}
