/*
 * Styles the header's text child for the current language and sets its caption to match the menu
 * screen. Start picks a font and its material for the language, shifts the font size relative to
 * the size already on the TextMesh and sets line spacing, then shows the pack caption. The set
 * method later swaps the caption between pack, episode and level by state name.
 */
using UnityEngine;

public class SetHeader : MonoBehaviour {

    public string state_;
    /// <summary>
    /// Language code read once in Start; any code without its own case below gets the English
    /// styling.
    /// </summary>
    string lg;

    void Start()
    {
        // The switch below looks up the child named text on every access, so renaming that child
        // breaks each branch.
        lg = Global.getLanguage();
        //폰트셋과 글씨 사이즈, 줄간격 조절
        switch (lg)
        {
            // Thai alone grows the text, by 4 points, and uses wider 1.2 line spacing; e.g. a size
            // of 40 becomes 44.
            case "th":
                transform.Find("text").GetComponent<TextMesh>().font = Global.getInst.getGameManager().font_th;
                // The renderer material is taken from the same font so the TextMesh draws with
                // that font's glyph texture.
                transform.Find("text").GetComponent<MeshRenderer>().material = Global.getInst.getGameManager().font_th.material;
                // The size is adjusted relative to the value the TextMesh already has, not set to
                // a fixed number.
                transform.Find("text").GetComponent<TextMesh>().fontSize = transform.Find("text").GetComponent<TextMesh>().fontSize + 4;
                transform.Find("text").GetComponent<TextMesh>().lineSpacing = 1.2f;
                break;
            // French, Japanese, German, Spanish and Russian all shrink by 4 points with line
            // spacing 1.
            case "fr":
                transform.Find("text").GetComponent<TextMesh>().font = Global.getInst.getGameManager().font_fr;
                transform.Find("text").GetComponent<MeshRenderer>().material = Global.getInst.getGameManager().font_fr.material;
                transform.Find("text").GetComponent<TextMesh>().fontSize = transform.Find("text").GetComponent<TextMesh>().fontSize - 4;
                transform.Find("text").GetComponent<TextMesh>().lineSpacing = 1f;
                break;
            case "ja":
                transform.Find("text").GetComponent<TextMesh>().font = Global.getInst.getGameManager().font_ja;
                transform.Find("text").GetComponent<MeshRenderer>().material = Global.getInst.getGameManager().font_ja.material;
                transform.Find("text").GetComponent<TextMesh>().fontSize = transform.Find("text").GetComponent<TextMesh>().fontSize - 4;
                transform.Find("text").GetComponent<TextMesh>().lineSpacing = 1f;
                break;
            case "de":
                transform.Find("text").GetComponent<TextMesh>().font = Global.getInst.getGameManager().font_de;
                transform.Find("text").GetComponent<MeshRenderer>().material = Global.getInst.getGameManager().font_de.material;
                transform.Find("text").GetComponent<TextMesh>().fontSize = transform.Find("text").GetComponent<TextMesh>().fontSize - 4;
                transform.Find("text").GetComponent<TextMesh>().lineSpacing = 1f;
                break;
            case "es":
                transform.Find("text").GetComponent<TextMesh>().font = Global.getInst.getGameManager().font_es;
                transform.Find("text").GetComponent<MeshRenderer>().material = Global.getInst.getGameManager().font_es.material;
                transform.Find("text").GetComponent<TextMesh>().fontSize = transform.Find("text").GetComponent<TextMesh>().fontSize - 4;
                transform.Find("text").GetComponent<TextMesh>().lineSpacing = 1f;
                break;
            // Italian shrinks the most, by 7 points, e.g. 40 becomes 33.
            case "it":
                transform.Find("text").GetComponent<TextMesh>().font = Global.getInst.getGameManager().font_it;
                transform.Find("text").GetComponent<MeshRenderer>().material = Global.getInst.getGameManager().font_it.material;
                transform.Find("text").GetComponent<TextMesh>().fontSize = transform.Find("text").GetComponent<TextMesh>().fontSize - 7;
                transform.Find("text").GetComponent<TextMesh>().lineSpacing = 1f;
                break;
            case "ru":
                transform.Find("text").GetComponent<TextMesh>().font = Global.getInst.getGameManager().font_ru;
                transform.Find("text").GetComponent<MeshRenderer>().material = Global.getInst.getGameManager().font_ru.material;
                transform.Find("text").GetComponent<TextMesh>().fontSize = transform.Find("text").GetComponent<TextMesh>().fontSize - 4;
                transform.Find("text").GetComponent<TextMesh>().lineSpacing = 1f;
                break;
            // Every code without its own case, English included, gets the English font and a
            // 4-point reduction.
            default://en
                transform.Find("text").GetComponent<TextMesh>().font = Global.getInst.getGameManager().font_en;
                transform.Find("text").GetComponent<MeshRenderer>().material = Global.getInst.getGameManager().font_en.material;
                transform.Find("text").GetComponent<TextMesh>().fontSize = transform.Find("text").GetComponent<TextMesh>().fontSize - 4;
                transform.Find("text").GetComponent<TextMesh>().lineSpacing = 1f;
                break;
        }

        
        // state_ is kept in step with the caption so it matches what set would show for pack.
        state_ = "pack";
        //시작 시 화면는 항상 pack이기 때문에 텍스트만 변경
        transform.Find("text").GetComponent<TextMesh>().text = _.T(TextDB.TextType.MENU_HEAD_PACK);

    }

    /// <summary>
    /// Any state other than "pack" or "episode", null included, shows the level caption, so the
    /// text is always replaced.
    /// </summary>
    void set(string state)
    {
        // The new state is stored before comparison, so state_ always holds the last value passed
        // in.
        state_ = state;


        if (state_ == "pack")
        {
            transform.Find("text").GetComponent<TextMesh>().text = _.T(TextDB.TextType.MENU_HEAD_PACK);
        }
        else if (state_ == "episode")
        {
            transform.Find("text").GetComponent<TextMesh>().text = _.T(TextDB.TextType.MENU_HEAD_EPISODE);
        }
        else
        {
            transform.Find("text").GetComponent<TextMesh>().text = _.T(TextDB.TextType.MENU_HEAD_LEVEL);
        }

    }
}
