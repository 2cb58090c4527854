using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Room definitions and metadata for house 6 (hard pack, first house). A room's number
/// is its 1-based position in db.
/// </summary>
public class House6DB : HouseInterface
{

    /// <summary>
    /// Each room's data array has height rows of width codes. Rooms here are, as width x height:
    /// 4x5, 5x5, 5x6, 6x6, 6x6. Each room's theme matches getTheme().
    /// </summary>
    private List<Def.RoomData> db = new List<Def.RoomData> {
        new Def.RoomData(){ star=1, width=4, height=5, coin=10, theme="classic", data = new int[,] {
            { 204, 51, 204, 170 },
            { 85, 102, 51, 153 },
            { 204, 102, 102, 51 },
            { 153, 204, 170, 204 },
            { 85, 51, 85, 51 }}},
        new Def.RoomData(){ star=1, width=5, height=5, coin=10, theme="classic", data = new int[,] {
            { 85, 170, 153, 204, 170 },
            { 204, 55, 155, 153, 153 },
            { 85, 170, 157, 159, 155 },
            { 204, 51, 85, 59, 153 },
            { 85, 102, 102, 103, 51 }}},
        new Def.RoomData(){ star=1, width=5, height=6, coin=10, theme="classic", data = new int[,] {
            { 204, 102, 110, 110, 170 },
            { 85, 102, 171, 205, 51 },
            { 204, 174, 159, 87, 170 },
            { 51, 153, 153, 204, 51 },
            { 204, 51, 153, 93, 170 },
            { 85, 102, 55, 207, 51 }}},
        new Def.RoomData(){ star=1, width=6, height=6, coin=10, theme="classic", data = new int[,] {
            { 204, 170, 204, 170, 204, 170 },
            { 51, 153, 153, 153, 153, 153 },
            { 204, 51, 153, 153, 153, 153 },
            { 153, 204, 51, 153, 153, 153 },
            { 153, 153, 204, 51, 153, 153 },
            { 85, 51, 85, 102, 51, 153 }}},
        new Def.RoomData(){ star=1, width=6, height=6, coin=10, theme="classic", data = new int[,] {
            { 204, 102, 110, 102, 110, 170 },
            { 93, 102, 103, 174, 207, 51 },
            { 205, 102, 174, 155, 85, 170 },
            { 85, 174, 155, 157, 206, 51 },
            { 174, 155, 93, 51, 85, 170 },
            { 85, 51, 205, 102, 102, 51 }}}
    };

    public House6DB()
    {

    }

    public string getName()
    {
        return "Intermediate1";
    }
    public string getShortName()
    {
        return "hard-1";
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
        return Resources.Load<Sprite>("_ui/house/house6");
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
        return 7;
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
