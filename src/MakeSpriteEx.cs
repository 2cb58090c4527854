/*
 * Same texture-to-sprite conversion as MakeSprite, with null replaced by the default user picture.
 */
using UnityEngine;

public class MakeSpriteEx : MonoBehaviour {

	public void Set(Texture2D tx){
		if (tx == null) {
			tx = fbm.fbm.instance.default_user_pic;
		}
		transform.GetComponent<SpriteRenderer>().sprite =
			Sprite.Create (tx, new Rect (0, 0, tx.width, tx.height), new Vector2 (0.5f, 0.5f));
	}
}
