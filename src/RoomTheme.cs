/*
 * Holds one room theme's sprite arrays (walls, lines, marks, floors, stars, locks and result
 * states), plus short-line textures and a highlight sprite, as public fields for other code to
 * read.
 */
using UnityEngine;

public class RoomTheme : MonoBehaviour
{
	public Sprite[] wall;

	public Sprite[] line;

	public Sprite[] del;

	public Sprite[] mark;

	public Sprite[] floor;

	public Sprite[] star;

	public Sprite[] m_lock;

	public Sprite[] wrong;

	public Sprite[] right;

	public Sprite[] full;

	public Texture[] short_line;

	public Sprite hilight;
}
