/// <summary>
/// Sets this object's TextMesh font for the current language and, when my_gold is false and per is
/// positive, fills in a bonus label. For "th" it uses the game manager's Thai font, raises the font
/// size by 4 and sets line spacing to 1.2; for any other language it uses the English font with
/// spacing 1.
/// </summary>
public class ShopBonus:UnityEngine.MonoBehaviour{
public int per;
public bool my_gold;
string lg;void Start(){
lg=Global.getLanguage();
if(lg=="th"){
(transform).GetComponent<UnityEngine.TextMesh>().font=Global.getInst.getGameManager().font_th;
(transform).GetComponent<UnityEngine.MeshRenderer>().material=Global.getInst.getGameManager().font_th.material;
(transform).GetComponent<UnityEngine.TextMesh>().fontSize=(transform).GetComponent<UnityEngine.TextMesh>().fontSize+4;
(transform).GetComponent<UnityEngine.TextMesh>().lineSpacing=1.2f;}else{
(transform).GetComponent<UnityEngine.TextMesh>().font=Global.getInst.getGameManager().font_en;
(transform).GetComponent<UnityEngine.MeshRenderer>().material=Global.getInst.getGameManager().font_en.material;
(transform).GetComponent<UnityEngine.TextMesh>().fontSize=(transform).GetComponent<UnityEngine.TextMesh>().fontSize;
(transform).GetComponent<UnityEngine.TextMesh>().lineSpacing=1f;}
if(!my_gold){
// With per = 15, the text becomes "(" + the text _.T returns for SHOP_BONUS + "15%)"; a per of 0
// or below leaves the text unchanged.
if(per>0){
(transform).GetComponent<UnityEngine.TextMesh>().text="("+_.T(TextDB.TextType.SHOP_BONUS)+per+"%)";}
}else{
}}}
