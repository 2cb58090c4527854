/*
 * Blanks the picture first, then fills it when the 64-pixel image for the id arrives. The callback
 * checks pic again because the object can be destroyed before the image arrives.
 */
using fbm;
using UnityEngine;

public class RoomFriends : MonoBehaviour
{
	public void UpdateData(string id)
	{
		Transform pic = base.transform.Find("pic");
		if (pic != null)
		{
			MakeSpriteEx img = pic.GetComponent<MakeSpriteEx>();
			img.Set(null);
			fbm.fbm.instance.getPicture(id, 64, delegate(Texture2D image)
			{
                if (pic != null)
                {
                    img.Set(image);
                }
			});
		}
	}
}
