/*
 * Gives a hint for the line puzzle when clicked, and charges gold for it. It copies the solution,
 * the player's marks and the existing hints into local grids. The mark and hint grids have a
 * one-cell border. It then sorts every unhinted cell edge into two lists: edges that belong to the
 * solution but are not drawn, and edges that are drawn but are not in the solution. Wrong edges
 * are shown before missing ones, and edges on the outer border come first. doHint sets the chosen
 * edge's bit in the shared stage hint grid on both cells that meet at that edge. The stage then
 * redraws and the hint counter is refreshed.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;
using System;

public class MaidCall : MonoBehaviour
{
    /// <summary>
    /// One cell edge: cell row i, column j, and which side of that cell the edge lies on.
    /// </summary>
    private class helpData
    {
        public int i;
        public int j;
        public Def.MoveDir dir;
    }

    /// <summary>
    /// Edges in the solution that the player has not drawn and that carry no right-hint yet.
    /// </summary>
    private List<helpData> solve_path;
    /// <summary>
    /// Edges the player drew that are not in the solution and that carry no wrong-hint yet.
    /// </summary>
    private List<helpData> wrong_path;

    private int width;
    private int height;

    /// <summary>
    /// Solution links per cell, taken from the high nibble of each cell's stage data. Indexed [row,
    /// column] with no border.
    /// </summary>
    public int[,] solve;
    /// <summary>
    /// Player marks, sized with a one-cell border, so cell (i, j) is at [i + 1, j + 1].
    /// </summary>
    public int[,] mark;

    public int[,] r_hint;
    public int[,] w_hint;

    void OnMouseUpAsButton()
    {
        Global.getInst.getSoundManager().playAudioClip(SoundManager.SoundType.BUTTON, Camera.main.transform.position, Global.getInst.getSoundManager().sound_vol);

        GameObject g = GameObject.FindGameObjectWithTag("ingame");

        // If the maid tutorial popup is at its sixth clip, this click moves it to the seventh.
        // Setting .clip keeps the next click's check from matching again.
        if (g != null && g.name == "maid_hint(Clone)" && g.transform.Find("maid_hint").GetComponent<Animation>().clip.name == "maid_hint6")
        {
            g.transform.Find("maid_hint").GetComponent<Animation>()["maid_hint7"].time = 0f;
            g.transform.Find("maid_hint").GetComponent<Animation>().Play("maid_hint7");
            g.transform.Find("maid_hint").GetComponent<Animation>().clip = g.transform.Find("maid_hint").GetComponent<Animation>()["maid_hint7"].clip;
        }
        

        solve_path = new List<helpData>();
        wrong_path = new List<helpData>();

        width = Global.getInst.getGameManager().data.width;
        height = Global.getInst.getGameManager().data.height;

        // All four grids are rebuilt on every click, so each hint works from the current board.
        solve = new int[height, width];
        mark = new int[height + 2, width + 2];

        r_hint = new int[height + 2, width + 2];
        w_hint = new int[height + 2, width + 2];

        #region cache ingame data

        for (int i = 0; i < height; i++)
    	{
    		for (int j = 0; j < width; j++)
        	{
                // Shifting right by 4 keeps only the upper bits. For example, 0x35 >> 4 gives 3.
                solve[i, j] = Global.getInst.getGameManager().data.data[i, j] >> 4;
        	}
    	}

        for (int i = -1; i < height + 1; i++)
        {
            for (int j = -1; j < width + 1; j++)
            {
                mark[i + 1, j + 1] = Global.getInst.getGameManager().stage.mark[i + 1, j + 1].GetComponent<MarkData>().data;

                r_hint[i + 1, j + 1] = Global.getInst.getGameManager().stage.hint[i + 1, j + 1].GetComponent<HintData>().r;
                w_hint[i + 1, j + 1] = Global.getInst.getGameManager().stage.hint[i + 1, j + 1].GetComponent<HintData>().w;
            }
        }
        #endregion

        // Each cell adds its north and west edges, and the last row and last column also add south
        // and east. This way every edge is tested exactly once. In a 2x2 grid that gives 4 north,
        // 4 west, 2 south and 2 east, for 12 edges in all.
        for (int i = 0; i < height; i++)
        {
            for (int j = 0; j < width; j++)
            {
                AddList(i, j, Def.MoveDir.NORTH);
                AddList(i, j, Def.MoveDir.WEST);

                if (i == height - 1)
                {
                    AddList(i, j, Def.MoveDir.SOUTH);
                }

                if (j == width - 1)
                {
                    AddList(i, j, Def.MoveDir.EAST);
                }
            }
        }

        // Nothing has been charged yet. With too little gold, HaveGold shows the notice and the
        // hint ends here.
        if (!HaveGold())
            return;

        #region clean first 2 line
        List<helpData> first_l = new List<helpData>();
        List<helpData> first_w = new List<helpData>();

        // An entry has a single direction, so it can match at most one of these tests. No edge is
        // added twice. For example, the north edge of cell (0, 0) goes in, but its west edge is a
        // separate entry.
        for (int i = 0; i < solve_path.Count; i++)
        {
            if (solve_path[i].i == 0 && solve_path[i].dir == Def.MoveDir.NORTH)
            {
                first_l.Add(solve_path[i]);
            }

            if (solve_path[i].i == height - 1 && solve_path[i].dir == Def.MoveDir.SOUTH)
            {
                first_l.Add(solve_path[i]);
            }

            if (solve_path[i].j == 0 && solve_path[i].dir == Def.MoveDir.WEST)
            {
                first_l.Add(solve_path[i]);
            }

            if (solve_path[i].j == width - 1 && solve_path[i].dir == Def.MoveDir.EAST)
            {
                first_l.Add(solve_path[i]);
            }
        }

        for (int i = 0; i < wrong_path.Count; i++)
        {
            if (wrong_path[i].i == 0 && wrong_path[i].dir == Def.MoveDir.NORTH)
            {
                first_w.Add(wrong_path[i]);
            }

            if (wrong_path[i].i == height - 1 && wrong_path[i].dir == Def.MoveDir.SOUTH)
            {
                first_w.Add(wrong_path[i]);
            }

            if (wrong_path[i].j == 0 && wrong_path[i].dir == Def.MoveDir.WEST)
            {
                first_w.Add(wrong_path[i]);
            }

            if (wrong_path[i].j == width - 1 && wrong_path[i].dir == Def.MoveDir.EAST)
            {
                first_w.Add(wrong_path[i]);
            }

        }
        #endregion

        // The order of priority is: a wrong edge on the border, then any wrong edge, then a
        // missing edge on the border, then any missing edge. If none is left, the no_way popup is
        // shown and no gold is charged.
        if (first_w.Count == 0)
        {
            if (wrong_path.Count == 0)
            {
                if (first_l.Count > 0)
                {
                    doHint(first_l, 0, irandom(first_l, 1));
                }
                else if (solve_path.Count > 0)
                {
                    doHint(solve_path, 0, irandom(solve_path, 1));
                }
                else
                {
                    Global.getInst.getGameManager().no_way.GetComponent<tween>().ActiveBeforePlayIn();
                }
            }
            else
            {
                doHint(wrong_path, 1, irandom(wrong_path, 1));
            }
        }
        else
        {
            doHint(first_w, 1, irandom(first_w, 1));
        }
   
        // Redraws even when no_way was shown.
        Global.getInst.getGameManager().drawHint();

        Camera.main.transform.Find("main_ui").Find("head").Find("maid").Find("hint").GetComponent<HintCount>().UpdateHintCount();
    }

    /// <summary>
    /// Charges for one hint, then ORs a bit into the hint grid for each picked edge. Mode 0 writes
    /// the right-hint field r, and any other mode writes the wrong-hint field w. In the code, bit 1
    /// is north, 2 is west, 4 is east and 8 is south. The matching opposite bit goes on the
    /// neighbour across the edge, which may be a border cell. For example, the north edge of cell
    /// (0, 2) sets bit 1 on hint[1, 3] and bit 8 on hint[0, 3].
    /// </summary>
    private void doHint(List<helpData> l, int mode, int[] r)
    {
        PayGold();

        for (int i = 0; i < r.Length; i++)
        {
            if (mode == 0)
            {
                if (l[r[i]].dir == Def.MoveDir.NORTH)
                {
                    Global.getInst.getGameManager().stage.hint[l[r[i]].i + 1, l[r[i]].j + 1].GetComponent<HintData>().r |= 0b0001;
                    Global.getInst.getGameManager().stage.hint[l[r[i]].i    , l[r[i]].j + 1].GetComponent<HintData>().r |= 0b1000;
                }

                if (l[r[i]].dir == Def.MoveDir.SOUTH)
                {
                    Global.getInst.getGameManager().stage.hint[l[r[i]].i + 1, l[r[i]].j + 1].GetComponent<HintData>().r |= 0b1000;
                    Global.getInst.getGameManager().stage.hint[l[r[i]].i + 2, l[r[i]].j + 1].GetComponent<HintData>().r |= 0b0001;
                }

                if (l[r[i]].dir == Def.MoveDir.WEST)
                {
                    Global.getInst.getGameManager().stage.hint[l[r[i]].i + 1, l[r[i]].j + 1].GetComponent<HintData>().r |= 0b0010;
                    Global.getInst.getGameManager().stage.hint[l[r[i]].i + 1, l[r[i]].j    ].GetComponent<HintData>().r |= 0b0100;
                }

                if (l[r[i]].dir == Def.MoveDir.EAST)
                {
                    Global.getInst.getGameManager().stage.hint[l[r[i]].i + 1, l[r[i]].j + 1].GetComponent<HintData>().r |= 0b0100;
                    Global.getInst.getGameManager().stage.hint[l[r[i]].i + 1, l[r[i]].j + 2].GetComponent<HintData>().r |= 0b0010;
                }
            }
            else
            {
                if (l[r[i]].dir == Def.MoveDir.NORTH)
                {
                    Global.getInst.getGameManager().stage.hint[l[r[i]].i + 1, l[r[i]].j + 1].GetComponent<HintData>().w |= 0b0001;
                    Global.getInst.getGameManager().stage.hint[l[r[i]].i, l[r[i]].j + 1].GetComponent<HintData>().w |= 0b1000;
                }

                if (l[r[i]].dir == Def.MoveDir.SOUTH)
                {
                    Global.getInst.getGameManager().stage.hint[l[r[i]].i + 1, l[r[i]].j + 1].GetComponent<HintData>().w |= 0b1000;
                    Global.getInst.getGameManager().stage.hint[l[r[i]].i + 2, l[r[i]].j + 1].GetComponent<HintData>().w |= 0b0001;
                }

                if (l[r[i]].dir == Def.MoveDir.WEST)
                {
                    Global.getInst.getGameManager().stage.hint[l[r[i]].i + 1, l[r[i]].j + 1].GetComponent<HintData>().w |= 0b0010;
                    Global.getInst.getGameManager().stage.hint[l[r[i]].i + 1, l[r[i]].j].GetComponent<HintData>().w |= 0b0100;
                }

                if (l[r[i]].dir == Def.MoveDir.EAST)
                {
                    Global.getInst.getGameManager().stage.hint[l[r[i]].i + 1, l[r[i]].j + 1].GetComponent<HintData>().w |= 0b0100;
                    Global.getInst.getGameManager().stage.hint[l[r[i]].i + 1, l[r[i]].j + 2].GetComponent<HintData>().w |= 0b0010;
                }
            }
        }
    }

    /// <summary>
    /// True when the solution has a link in this direction, the player has not drawn it, and no
    /// right-hint is on it yet.
    /// </summary>
    private bool solveNotDraw(int s, int m, int h, Def.MoveDir dir)
    {
        return (!Utils.checkLink(h, dir)) &&  (Utils.checkLink(s, dir)) && (!Utils.checkLink(m, dir));
    }

    /// <summary>
    /// True when the player drew a link in this direction that the solution lacks, and no
    /// wrong-hint is on it yet.
    /// </summary>
    private bool wrongDraw(int s, int m, int h, Def.MoveDir dir)
    {
        return (!Utils.checkLink(h, dir)) && (!Utils.checkLink(s, dir)) && Utils.checkLink(m, dir);
    }

    /// <summary>
    /// Files the edge under the solution list first. An edge cannot be in both, since the two tests
    /// disagree on the solution link.
    /// </summary>
    private void AddList(int i,int j, Def.MoveDir dir)
    {
        if (solveNotDraw(solve[i, j], mark[i + 1, j + 1], r_hint[i + 1, j + 1], dir))
        {
            helpData h = new helpData();

            h.i = i;
            h.j = j;
            h.dir = dir;

            solve_path.Add(h);

        }
        else if (wrongDraw(solve[i, j], mark[i + 1, j + 1], w_hint[i + 1, j + 1], dir))
        {
            helpData h = new helpData();

            h.i = i;
            h.j = j;
            h.dir = dir;

            wrong_path.Add(h);
        }
    }

    /// <summary>
    /// Picks num distinct indices from l without repeats by removing each drawn index from a pool.
    /// num is capped at l.Count. With 3 entries and num 1, it returns one of 0, 1 or 2. An empty
    /// list gives an empty array.
    /// </summary>
    private int[] irandom(List<helpData> l, int num)
    {
        List<int> integerList = new List<int>();

        for (int i = 0; i < l.Count; i++)
        {
            integerList.Add(i);
        }

        if(num > l.Count)
        {
            num = l.Count;
        }

		int[] k = new int[num];

        for(int i = 0; i < num; i++)
        {
            int index = UnityEngine.Random.Range(0, integerList.Count);

            k[i] = integerList[index];

            integerList.RemoveAt(index);
        }

        return k;
    }

    private void PayGold()
    {
        // House 1, room 18 is free, and the same exception appears in HaveGold.
        if (Global.getInst.getGameManager().getHouse() == 1 && Global.getInst.getGameManager().getRoom() == 18)
        {
            return;
        }

        int gold = Utils.getGameData().gold;

        // Gold is tested again here, apart from the HaveGold check.
        if (gold >= Const.HINT)
        {
            double currentPoint = 0;

            if (Utils.getHash("achievement_eureka") == null)
            {
                Utils.setHash("achievement_eureka", 1);
                currentPoint = 1;
            }
            else
            {
                // The stored count is converted to an integer and then incremented.
                currentPoint = Convert.ToInt64(Utils.getHash("achievement_eureka")) + 1;
                Utils.setHash("achievement_eureka", currentPoint);
            }

            // Progress is a percentage of 50 hints. For example, a 25th hint gives 25 / 50 * 100 =
            // 50.
            currentPoint = (currentPoint / 50) * 100;

            Pritaza.GameSocial.UpdateAchievementHelper("YOUR_EUREKA_ACHIEVEMENT_ID", currentPoint, (bool success) => GameManager.UpdateAchievementCallback(success, "Eureka!", currentPoint));

            // The hint's cost is deducted only after the achievement update has been sent.
            Utils.setGameData(-1, gold - Const.HINT);
        }
        else
        {
            Global.getInst.getGameManager().maid_notice.GetComponent<tween>().ActiveBeforePlayIn();
        }
    }

    private bool HaveGold()
    {
        if (Global.getInst.getGameManager().getHouse() == 1 && Global.getInst.getGameManager().getRoom() == 18)
        {
            return true;
        }

        int gold = Utils.getGameData().gold;

        if (gold >= Const.HINT)
        {
            return true;
        }
        else
        {
            Global.getInst.getGameManager().maid_notice.GetComponent<tween>().ActiveBeforePlayIn();
            return false;
        }
    }
}
