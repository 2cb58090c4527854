/*
 * Loads the up and down sprite pair that matches the game manager's current rank and assigns them
 * to the up and down child renderers at start.
 */
using UnityEngine;

public class SetImg : MonoBehaviour {

    // Use this for initialization
    void Start()
    {
        //rank에따른 스프라이트 설정
        Sprite up = null, down = null;
        if (Global.getInst.getGameManager().rank == Def.LevelRank.EASY)
        {
            // Paths are relative to a Resources folder and leave out the file extension.
            up = Resources.Load<Sprite>("_ui/_share/level_select/easy_cut1");
            down = Resources.Load<Sprite>("_ui/_share/level_select/easy_cut2");
        }
        else if (Global.getInst.getGameManager().rank == Def.LevelRank.MEDIUM)
        {
            up = Resources.Load<Sprite>("_ui/_share/level_select/medium_cut1");
            down = Resources.Load<Sprite>("_ui/_share/level_select/medium_cut2");
        }
        else if (Global.getInst.getGameManager().rank == Def.LevelRank.HARD)
        {
            up = Resources.Load<Sprite>("_ui/_share/level_select/hard_cut1");
            down = Resources.Load<Sprite>("_ui/_share/level_select/hard_cut2");
        }
        else
        {
            // Every rank other than EASY, MEDIUM and HARD uses the expert pair.
            up = Resources.Load<Sprite>("_ui/_share/level_select/expert_cut1");
            down = Resources.Load<Sprite>("_ui/_share/level_select/expert_cut2");
        }

        // Resources.Load returns null for a missing path, which would leave that child without a
        // sprite.
        transform.Find("up").GetComponent<SpriteRenderer>().sprite = up;
        transform.Find("down").GetComponent<SpriteRenderer>().sprite = down;
    }
}
