/*
 * Builds a full-size sprite with a centred pivot from a texture, or from the default user picture
 * when the texture is null.
 */
using UnityEngine;

public class MakeSprite : MonoBehaviour {
	void Start () {
		
	}

	public void UpdateSprite(object obj){
		// A non-null argument that is not a Texture2D throws at this cast.
		UpdateSprite ((Texture2D)obj);
	}

	public void UpdateSprite(Texture2D tx){
		if (tx == null) {
			tx = fbm.fbm.instance.default_user_pic;
		}
		transform.GetComponent<SpriteRenderer>().sprite =
			Sprite.Create (tx, new Rect (0, 0, tx.width, tx.height), new Vector2 (0.5f, 0.5f));
	}
}
