using UnityEngine;

/// <summary>
/// One cell of the hint layer: r holds the links still to draw and w the wrong links, as direction
/// bits (1 north, 2 west, 4 east, 8 south).
/// </summary>
public class HintData : MonoBehaviour
{
    public int r = 0;
    public int w = 0;

    /// <summary>
    /// A wrong link is shown before a missing one; with neither, the cell shows nothing.
    /// </summary>
    public void DrawHint()
    {
        if (w != 0)
        {
            GetComponent<SpriteRenderer>().sprite = Global.getInst.getGameManager().stage.wrong_sp[w];
        }
        else if (r != 0)
        {
            GetComponent<SpriteRenderer>().sprite = Global.getInst.getGameManager().stage.right_sp[r];
        }
        else
        {
            GetComponent<SpriteRenderer>().sprite = null;
        }
    }
}
