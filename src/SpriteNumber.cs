/*
 * Draws a number string as a row of digit sprites centred on this object, where sp[i] holds the
 * image for digit i. Set deletes the existing children and then creates one SpriteRenderer child
 * per character. Each child is spaced by its sprite texture's pixel width divided by 100.
 */
using UnityEngine;

using System.Collections.Generic;

public class SpriteNumber : MonoBehaviour
	{
	public List<Sprite> sp;
    private Dictionary<int, Sprite> _Sprite;
    private void LoadSprite()
        {
        _Sprite = new Dictionary<int, Sprite>();
		for(int i=0;i<10;i++){
			_Sprite.Add(i,sp[i]);
		}
        }
    private Sprite GetSprite(int number)
        {
        // Values outside 0 to 9 give null. The lookup table is built on first use from the first
        // ten entries of sp.
        if (number < 0 || number > 9)
            return null;
        if (_Sprite == null)
            LoadSprite();
        Sprite sprite = null;
        _Sprite.TryGetValue(number, out sprite);
        return sprite;
        }
    float GetNumberWidth(string number)
        {
        float width = 0;
        for (int i = 0; i < number.Length; i++)
            {
            // Each character must be a digit, because int.Parse throws FormatException otherwise.
            int t = int.Parse(number.Substring(i, 1));
            Sprite num = GetSprite(t);
            width += num.texture.width;
            }
        return width;
        }
    public void Set(string number)
        {
        foreach (Transform t in transform)
            {
            Destroy(t.gameObject);
            }
        float length = number.Length;
        float width = GetNumberWidth(number)/100f;
        // Example: two digits 50 and 70 pixels wide give a width of 1.2 and a start of -0.6, so
        // their centres land at -0.35 and 0.25.
        float start = -width / 2;
        float subWidth = 0;
        for (int i = 0; i < length; i++)
            {
            int t = int.Parse(number.Substring(i, 1));
            Sprite numb = GetSprite(t);
            GameObject numbObj = new GameObject(t.ToString());
            SpriteRenderer spriteRenderer = numbObj.AddComponent<SpriteRenderer>();
            spriteRenderer.sprite = numb;
            numbObj.transform.parent = this.transform;
            float numbWidth = numb.texture.width/100f;
            numbObj.transform.localPosition = new Vector3(start + subWidth + numbWidth / 2, 0, 0);
            numbObj.transform.localScale = new Vector3(1, 1, 1);
            subWidth += numbWidth;
            }
        }
	}
