using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Room definitions and metadata for house 4 (medium pack, first house). A room's number
/// is its 1-based position in db.
/// </summary>
public class House4DB : HouseInterface
{

    /// <summary>
    /// Each room's data array has height rows of width codes. Rooms here are, as width x height:
    /// 4x4, 4x5, 5x5, 5x5, 5x6. Each room's theme matches getTheme().
    /// </summary>
    private List<Def.RoomData> db = new List<Def.RoomData> {
        new Def.RoomData(){ star=1, width=4, height=4, coin=10, theme="classic", data = new int[,] {
            { 204, 170, 85, 170 },
            { 51, 85, 170, 153 },
            { 204, 102, 51, 153 },
            { 85, 102, 102, 51 }}},
        new Def.RoomData(){ star=1, width=4, height=5, coin=10, theme="classic", data = new int[,] {
            { 204, 51, 204, 170 },
            { 153, 204, 51, 153 },
            { 85, 59, 204, 51 },
            { 204, 111, 63, 206 },
            { 85, 103, 103, 51 }}},
        new Def.RoomData(){ star=1, width=5, height=5, coin=10, theme="classic", data = new int[,] {
            { 153, 204, 102, 102, 170 },
            { 85, 51, 204, 102, 51 },
            { 204, 170, 85, 170, 204 },
            { 153, 85, 102, 51, 153 },
            { 85, 102, 102, 102, 51 }}},
        new Def.RoomData(){ star=1, width=5, height=5, coin=10, theme="classic", data = new int[,] {
            { 204, 110, 102, 110, 170 },
            { 153, 205, 110, 111, 51 },
            { 59, 85, 171, 205, 170 },
            { 205, 174, 87, 59, 153 },
            { 153, 85, 102, 103, 51 }}},
        new Def.RoomData(){ star=1, width=5, height=6, coin=10, theme="classic", data = new int[,] {
            { 204, 102, 51, 204, 170 },
            { 93, 170, 204, 51, 153 },
            { 205, 59, 85, 170, 153 },
            { 85, 171, 204, 59, 85 },
            { 204, 63, 87, 111, 170 },
            { 85, 103, 102, 103, 51 }}}
    };

    public House4DB()
    {

    }

    public string getName()
    {
        return "Beginner1";
    }
    public string getShortName()
    {
        return "medium-1";
    }
    public string getTheme()
    {
        return "classic";
    }
    public string getHouseRank()
    {
        return "beginner";
    }

    public Sprite getPic()
    {
        // Resources.Load returns null when no sprite is at this path.
        return Resources.Load<Sprite>("_ui/house/house4");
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
        return 5;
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
