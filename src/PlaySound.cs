/*
 * Clicking this object plays its configured sound at the main camera position.
 */
using UnityEngine;

public class PlaySound : MonoBehaviour {

    public SoundManager.SoundType type;

    void OnMouseUpAsButton()
    {
        Global.getInst.getSoundManager().playAudioClip(type, Camera.main.transform.position, Global.getInst.getSoundManager().sound_vol);
    }
}
