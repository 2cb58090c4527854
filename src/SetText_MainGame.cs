/*
 * Performs the same startup localisation as the plain label component, except that the text key
 * depends on where the game manager says the player returns to. It uses type1 when back_to_map is
 * "StartGame" and type2 when it is "RoomSelect". That choice is made before the font switch, and
 * the label is then filled with prefix, the looked-up string and suffix.
 */
using UnityEngine;

public class SetText_MainGame : MonoBehaviour
{
	public TextDB.TextType type1, type2;
	/// <summary>
	/// Chosen in Start; if back_to_map matches neither string, it keeps the enum's default value.
	/// </summary>
	TextDB.TextType type;
	public string lg;
	public string prefix = string.Empty;
	public string suffix = string.Empty;
	public Vector2 scale = new Vector2 (0.1f, 0.1f);

	void Start()
	{
		lg = Global.getLanguage ();
		transform.localScale = scale;

		// Compared as exact, case-sensitive strings.
		if (Global.getInst.getGameManager ().back_to_map == "StartGame") {
			type = type1;
		}else if (Global.getInst.getGameManager ().back_to_map == "RoomSelect") {
			type = type2;
		}

		// Thai grows by 4 with 1.2 line spacing, Italian shrinks by 7, and every other code
		// shrinks by 4, all relative to the authored size. Unknown codes use the English font.
		switch(lg){
		case "th": 
			GetComponent<TextMesh>().font = Global.getInst.getGameManager().font_th;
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

		// Uses the type picked above, so the back_to_map check has to run before this line.
		GetComponent<TextMesh> ().text = prefix + _.T (type) + suffix;
	} 
}
