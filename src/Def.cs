/*
 * Shared game definitions: movement directions, level ranks, and plain data holders for
 * serializable star and gold totals and for room layout.
 */
using UnityEngine;

public class Def
{
    public enum MoveDir
    {
        NORTH,
        WEST,
        EAST,
        SOUTH,
        /// <summary>
        /// MAX sits last, so its value, 4, equals the direction count.
        /// </summary>
        MAX,
    }

    [System.Serializable]
    public class GameData
    {
        public int star;
        public int gold;
    }

    public class RoomData
    {
        public int star;
        public int width;
        public int height;
        public int coin;
        public string theme;
        public int[,] data;
    }

    public enum LevelRank
    {
        EASY,
        MEDIUM,
        HARD,
        EXPERT
    }
}
