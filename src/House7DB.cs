using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Room definitions and metadata for house 7 (hard pack, second house). A room's number
/// is its 1-based position in db.
/// </summary>
public class House7DB : HouseInterface
{

    /// <summary>
    /// Each room's data array has height rows of width codes. Rooms here are, as width x height:
    /// 5x5, 5x6, 6x6, 6x7, 6x7. Each room's theme matches getTheme().
    /// </summary>
    private List<Def.RoomData> db = new List<Def.RoomData> {
        new Def.RoomData(){ star=1, width=5, height=5, coin=10, theme="classic", data = new int[,] {
            { 204, 102, 170, 204, 170 },
            { 153, 204, 51, 153, 153 },
            { 153, 85, 102, 51, 85 },
            { 85, 102, 102, 102, 170 },
            { 204, 102, 102, 102, 51 }}},
        new Def.RoomData(){ star=1, width=5, height=6, coin=10, theme="classic", data = new int[,] {
            { 204, 110, 51, 204, 170 },
            { 157, 207, 102, 63, 155 },
            { 85, 51, 204, 175, 155 },
            { 170, 204, 55, 87, 59 },
            { 153, 93, 102, 102, 171 },
            { 85, 103, 102, 102, 51 }}},
        new Def.RoomData(){ star=1, width=6, height=6, coin=10, theme="classic", data = new int[,] {
            { 204, 102, 174, 206, 102, 170 },
            { 153, 204, 55, 87, 170, 153 },
            { 55, 95, 102, 102, 59, 153 },
            { 204, 103, 110, 170, 205, 59 },
            { 93, 110, 171, 153, 93, 171 },
            { 205, 103, 55, 87, 103, 51 }}},
        new Def.RoomData(){ star=1, width=6, height=7, coin=10, theme="classic", data = new int[,] {
            { 204, 170, 204, 170, 85, 170 },
            { 153, 153, 153, 85, 102, 51 },
            { 153, 85, 51, 204, 102, 102 },
            { 153, 204, 102, 51, 204, 170 },
            { 153, 85, 102, 102, 51, 153 },
            { 153, 204, 170, 204, 170, 153 },
            { 85, 51, 85, 51, 85, 51 }}},
        new Def.RoomData(){ star=1, width=6, height=7, coin=10, theme="classic", data = new int[,] {
            { 204, 102, 110, 170, 204, 170 },
            { 153, 204, 171, 93, 59, 153 },
            { 85, 51, 93, 171, 205, 51 },
            { 204, 110, 171, 157, 159, 206 },
            { 93, 171, 153, 153, 93, 51 },
            { 205, 55, 159, 87, 103, 170 },
            { 85, 174, 87, 102, 102, 51 }}}
    };

    public House7DB()
    {

    }

    public string getName()
    {
        return "Intermediate2";
    }
    public string getShortName()
    {
        return "hard-2";
    }
    public string getTheme()
    {
        return "classic";
    }
    public string getHouseRank()
    {
        return "intermediate";
    }

    public Sprite getPic()
    {
        // Resources.Load returns null when no sprite is at this path.
        return Resources.Load<Sprite>("_ui/house/house7");
    }

    public int getRequireHouse()
    {
        return 0;
    }
    public int getRequireStar()
    {
        return 0;
    }

    public int getNextHouse()
    {
        // Hard-coded number of the house that follows this one; it is not derived from db.
        return 8;
    }
    public int getRoomCount()
    {
        return db.Count;
    }
    public int getUnlockCoin()
    {
        return 0;
    }
    public int getStarCount()
    {
        // Must match db: 5 rooms x 1 star(s) = 5.
        return 5;
    }

    public Def.RoomData getRoom(int room_no)
    {
        // room_no is 1-based: room 1 reads db[0].
        return db[room_no - 1];
    }
}
