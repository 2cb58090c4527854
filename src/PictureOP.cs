/*
 * At Start, instantiates a prefab from Resources, either through _.P(path) or from the
 * "_ui/_share/" folder when share is set, places it at this object's origin, and resets its scale
 * to 1 when not_scale is set.
 */
using UnityEngine;

public class PictureOP : MonoBehaviour {
    
	public bool share = false;
	
	GameObject pic;

	public string path = string.Empty; 
	public bool not_scale = true;

	void Start () {
		
		if (!share) {
			pic = Instantiate(Resources.Load(_.P(path))) as GameObject;
		}else {
			pic = Instantiate(Resources.Load("_ui/_share/" + path)) as GameObject;
		}

		pic.name = "pic";
		pic.transform.parent = transform;
		
		transform.Find("pic").transform.localPosition = Vector3.zero;
		
		if (not_scale)
			transform.Find("pic").transform.localScale = new Vector3(1,1,1);
	
	}
}
