using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Room definitions and metadata for house 8 (expert pack, first house). A room's number
/// is its 1-based position in db.
/// </summary>
public class House8DB : HouseInterface
{

    /// <summary>
    /// Each room's data array has height rows of width codes. Rooms here are, as width x height:
    /// 5x6, 6x6, 6x6, 6x7, 6x7, 6x7. Each room's theme matches getTheme().
    /// </summary>
    private List<Def.RoomData> db = new List<Def.RoomData> {
        new Def.RoomData(){ star=2, width=5, height=6, coin=20, theme="classic", data = new int[,] {
            { 204, 170, 85, 102, 170 },
            { 153, 85, 102, 170, 153 },
            { 153, 204, 102, 51, 153 },
            { 153, 85, 102, 102, 51 },
            { 85, 102, 102, 102, 170 },
            { 204, 102, 102, 102, 51 }}},
        new Def.RoomData(){ star=2, width=6, height=6, coin=20, theme="classic", data = new int[,] {
            { 204, 174, 159, 206, 102, 170 },
            { 153, 93, 51, 153, 204, 59 },
            { 153, 205, 170, 153, 153, 205 },
            { 157, 159, 87, 55, 159, 155 },
            { 153, 153, 204, 110, 51, 153 },
            { 85, 55, 87, 103, 102, 51 }}},
        new Def.RoomData(){ star=2, width=6, height=6, coin=20, theme="classic", data = new int[,] {
            { 204, 170, 204, 102, 102, 170 },
            { 157, 87, 55, 206, 102, 59 },
            { 157, 206, 170, 85, 110, 171 },
            { 93, 51, 85, 102, 175, 155 },
            { 171, 204, 174, 206, 51, 153 },
            { 85, 55, 87, 51, 204, 51 }}},
        new Def.RoomData(){ star=2, width=6, height=7, coin=20, theme="classic", data = new int[,] {
            { 204, 170, 204, 102, 170, 153 },
            { 153, 153, 153, 204, 51, 153 },
            { 153, 85, 51, 85, 102, 51 },
            { 85, 170, 204, 102, 102, 102 },
            { 204, 51, 85, 170, 204, 170 },
            { 153, 204, 170, 85, 51, 153 },
            { 85, 51, 85, 102, 102, 51 }}},
        new Def.RoomData(){ star=2, width=6, height=7, coin=20, theme="classic", data = new int[,] {
            { 204, 170, 204, 170, 85, 170 },
            { 157, 95, 63, 95, 102, 51 },
            { 157, 207, 171, 205, 102, 102 },
            { 157, 155, 153, 85, 110, 170 },
            { 85, 55, 95, 102, 175, 155 },
            { 204, 102, 103, 102, 63, 155 },
            { 85, 102, 102, 102, 103, 51 }}},
        new Def.RoomData(){ star=2, width=6, height=7, coin=20, theme="classic", data = new int[,] {
            { 204, 174, 206, 170, 204, 51 },
            { 157, 155, 157, 159, 95, 170 },
            { 51, 153, 153, 85, 111, 51 },
            { 204, 59, 85, 170, 205, 170 },
            { 85, 103, 174, 159, 159, 155 },
            { 204, 102, 63, 95, 51, 153 },
            { 85, 102, 103, 103, 102, 51 }}}
    };

    public House8DB()
    {

    }

    public string getName()
    {
        return "Expert1";
    }
    public string getShortName()
    {
        return "expert-1";
    }
    public string getTheme()
    {
        return "classic";
    }
    public string getHouseRank()
    {
        return "expert";
    }

    public Sprite getPic()
    {
        // Resources.Load returns null when no sprite is at this path.
        return Resources.Load<Sprite>("_ui/house/house8");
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
        // 0 means there is no next house: this is the last house in the chain.
        return 0;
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
        // Must match db: 6 rooms x 2 star(s) = 12.
        return 12;
    }

    public Def.RoomData getRoom(int room_no)
    {
        // room_no is 1-based: room 1 reads db[0].
        return db[room_no - 1];
    }
}
