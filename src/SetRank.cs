/*
 * Clicking this object stores its rank in the game manager.
 */
using UnityEngine;

public class SetRank : MonoBehaviour {

    public Def.LevelRank rank;

    void OnMouseUpAsButton()
    {
        Global.getInst.getGameManager().rank = rank;
    }
}
