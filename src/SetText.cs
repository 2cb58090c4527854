/*
 * Localises a TextMesh label once at startup. It reads the current language from Global, then
 * swaps in that language's font and matching material from the game manager. It adjusts font size
 * and line spacing relative to the size already set on the object, then writes the looked-up
 * string for type between prefix and suffix. Language codes that match no case fall back to the
 * English font.
 */
using UnityEngine;

public class SetText : MonoBehaviour
{
	public TextDB.TextType type;
	/// <summary>
	/// Overwritten in Start with the current language, so a value set in the Inspector is not used.
	/// </summary>
	public string lg;
	public string prefix = string.Empty;
	public string suffix = string.Empty;
	/// <summary>
	/// Assigned to localScale in Start; the Vector2 converts to a Vector3 with z set to 0.
	/// </summary>
	public Vector2 scale = new Vector2 (0.1f, 0.1f);

	void Start()
	{
		lg = Global.getLanguage ();

		transform.localScale = scale;

		// Size changes are relative to the TextMesh's current size. For example, a label authored
		// at 40 becomes 44 for th, 33 for it and 36 for every other code. This relies on Start
		// running once per component.
		switch(lg){
		case "th": 
			GetComponent<TextMesh>().font = Global.getInst.getGameManager().font_th;
			// The MeshRenderer material is replaced together with the font so the renderer draws
			// with the new font's glyph texture rather than the old one.
			GetComponent<MeshRenderer> ().material = Global.getInst.getGameManager ().font_th.material;
			GetComponent<TextMesh> ().fontSize = GetComponent<TextMesh> ().fontSize + 4;
			GetComponent<TextMesh> ().lineSpacing = 1.2f;
			break;
		case "fr": 			
			GetComponent<TextMesh>().font = Global.getInst.getGameManager().font_fr;
			GetComponent<MeshRenderer> ().material = Global.getInst.getGameManager ().font_fr.material;
			GetComponent<TextMesh> ().fontSize = GetComponent<TextMesh> ().fontSize - 4;
			GetComponent<TextMesh> ().lineSpacing = 1f; 
			break;
		case "ja": 			
			GetComponent<TextMesh>().font = Global.getInst.getGameManager().font_ja;
			GetComponent<MeshRenderer> ().material = Global.getInst.getGameManager ().font_ja.material;
			GetComponent<TextMesh> ().fontSize = GetComponent<TextMesh> ().fontSize - 4;
			GetComponent<TextMesh> ().lineSpacing = 1f;			
			break;
		case "de": 			
			GetComponent<TextMesh>().font = Global.getInst.getGameManager().font_de;
			GetComponent<MeshRenderer> ().material = Global.getInst.getGameManager ().font_de.material;
			GetComponent<TextMesh> ().fontSize = GetComponent<TextMesh> ().fontSize - 4;
			GetComponent<TextMesh> ().lineSpacing = 1f;			
			break;
		case "es": 			
			GetComponent<TextMesh>().font = Global.getInst.getGameManager().font_es;
			GetComponent<MeshRenderer> ().material = Global.getInst.getGameManager ().font_es.material;
			GetComponent<TextMesh> ().fontSize = GetComponent<TextMesh> ().fontSize - 4;
			GetComponent<TextMesh> ().lineSpacing = 1f;			
			break;
		case "it": 			
			GetComponent<TextMesh>().font = Global.getInst.getGameManager().font_it;
			GetComponent<MeshRenderer> ().material = Global.getInst.getGameManager ().font_it.material;
			GetComponent<TextMesh> ().fontSize = GetComponent<TextMesh> ().fontSize - 7;
			GetComponent<TextMesh> ().lineSpacing = 1f;			
			break;
		case "ru": 			
			GetComponent<TextMesh>().font = Global.getInst.getGameManager().font_ru;
			GetComponent<MeshRenderer> ().material = Global.getInst.getGameManager ().font_ru.material;
			GetComponent<TextMesh> ().fontSize = GetComponent<TextMesh> ().fontSize - 4;
			GetComponent<TextMesh> ().lineSpacing = 1f;			
			break;
		default: 			
			GetComponent<TextMesh>().font = Global.getInst.getGameManager().font_en;
			GetComponent<MeshRenderer> ().material = Global.getInst.getGameManager ().font_en.material;
			GetComponent<TextMesh> ().fontSize = GetComponent<TextMesh> ().fontSize - 4;
			GetComponent<TextMesh> ().lineSpacing = 1f;			
			break;
		}

		// The text is set last, after the font and size, and prefix and suffix are added around
		// the looked-up string unchanged.
		GetComponent<TextMesh> ().text = prefix + _.T (type) + suffix;
	} 
}
