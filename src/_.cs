/*
 * Localisation helpers: T picks the translation field for the current language code, and P builds
 * a per-language UI resource path; both fall back to English.
 */
using UnityEngine;
using System.Collections.Generic;

public class _ {
    public static string T(TextDB.TextType type)
    {
        string lang = Global.getLanguage();
        switch (lang)
        {
            case "th": return TextDB.getText(type).th;
            case "fr": return TextDB.getText(type).fr;
            case "ja": return TextDB.getText(type).ja;
            case "de": return TextDB.getText(type).de;
            case "es": return TextDB.getText(type).es;
            case "it": return TextDB.getText(type).it;
            case "ru": return TextDB.getText(type).ru;
            // Any code other than the seven listed, including null, reads the English text.
            default: return TextDB.getText(type).en;
        }
    }
    
    /// <summary>
    /// Example: "logo" with language "fr" gives "_ui/_fr/logo"; languages T does not know use "_en".
    /// </summary>
    public static string P(string s) {
        string lang = Global.getLanguage();
        if (!new List<string> { "th", "fr", "ja", "de", "es", "it", "ru" }.Contains(lang)) lang = "en";
        return "_ui/_" + lang+"/"+s;
    }
}
