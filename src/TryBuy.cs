/// <summary>
/// On click, plays the buy sound. If the IAP instance is ready, it shows the camera's wait object
/// and starts either the lock purchase or a restore, depending on type. Otherwise it hides the game
/// manager's buy_lock and not_buy_yet objects and plays in cant_buy.
/// </summary>
public class TryBuy:UnityEngine.MonoBehaviour{
public enum ProductType{
BUY_LOCK,
RESTORE
}public ProductType type;
void OnMouseUpAsButton(){
Global.getInst.getSoundManager().playAudioClip(SoundManager.SoundType.BUY,UnityEngine.Camera.main.transform.position,Global.getInst.getSoundManager().sound_vol);
if(Pritaza.IAP.instance.IsReady()){
UnityEngine.Camera.main.transform.Find("wait").gameObject.SetActive(true);
if(type==ProductType.BUY_LOCK){
Pritaza.IAP.instance.Purchase("blogic.lock");
}
if(type==ProductType.RESTORE){
Pritaza.IAP.instance.Restore();
}
}else{
Global.getInst.getGameManager().buy_lock.gameObject.SetActive(false);
Global.getInst.getGameManager().not_buy_yet.gameObject.SetActive(false);
Global.getInst.getGameManager().cant_buy.GetComponent<tween>().ActiveBeforePlayIn();
}}}
