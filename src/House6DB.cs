/*
 * Holds a fixed list of 37 room entries and a set of constant house settings, and exposes them
 * through HouseInterface. Each entry records a star value, a coin value, a theme, a width, a
 * height and a grid of integer codes with height rows of width codes. getRoomCount and getRoom
 * read that list by 1-based room number. Every other getter returns a literal or loads a sprite,
 * so no value here changes after construction. The only ordering rule is that room numbers passed
 * in stay within 1 to getRoomCount().
 */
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
    /// 4x5 to 6x6. Each room's theme matches getTheme().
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
            { 85, 51, 205, 102, 102, 51 }}},
        new Def.RoomData(){ star=1, width=4, height=5, coin=10, theme="classic", data = new int[,] {
            { 204, 174, 206, 174 },
            { 157, 155, 153, 153 },
            { 63, 95, 51, 153 },
            { 175, 207, 170, 153 },
            { 85, 55, 87, 55 }}},
        new Def.RoomData(){ star=1, width=4, height=5, coin=10, theme="classic", data = new int[,] {
            { 204, 170, 204, 170 },
            { 159, 95, 63, 155 },
            { 55, 207, 175, 155 },
            { 174, 155, 157, 155 },
            { 85, 51, 85, 51 }}},
        new Def.RoomData(){ star=1, width=4, height=5, coin=10, theme="classic", data = new int[,] {
            { 204, 102, 111, 170 },
            { 157, 206, 111, 59 },
            { 59, 153, 205, 175 },
            { 175, 87, 59, 153 },
            { 85, 102, 103, 51 }}},
        new Def.RoomData(){ star=1, width=4, height=5, coin=10, theme="classic", data = new int[,] {
            { 204, 170, 204, 170 },
            { 157, 155, 157, 155 },
            { 157, 95, 63, 95 },
            { 93, 103, 111, 171 },
            { 103, 102, 103, 51 }}},
        new Def.RoomData(){ star=1, width=4, height=5, coin=10, theme="classic", data = new int[,] {
            { 204, 110, 102, 170 },
            { 153, 205, 174, 95 },
            { 93, 59, 93, 171 },
            { 205, 111, 175, 155 },
            { 85, 171, 85, 51 }}},
        new Def.RoomData(){ star=1, width=4, height=5, coin=10, theme="classic", data = new int[,] {
            { 110, 110, 110, 170 },
            { 205, 111, 175, 155 },
            { 93, 175, 159, 155 },
            { 205, 59, 157, 155 },
            { 85, 171, 85, 51 }}},
        new Def.RoomData(){ star=1, width=4, height=5, coin=10, theme="classic", data = new int[,] {
            { 204, 110, 103, 170 },
            { 157, 207, 110, 59 },
            { 153, 93, 103, 175 },
            { 85, 171, 204, 59 },
            { 204, 55, 87, 171 }}},
        new Def.RoomData(){ star=1, width=4, height=5, coin=10, theme="classic", data = new int[,] {
            { 204, 170, 204, 170 },
            { 63, 87, 63, 155 },
            { 207, 102, 171, 153 },
            { 95, 174, 159, 155 },
            { 103, 51, 85, 51 }}},
        new Def.RoomData(){ star=1, width=5, height=5, coin=10, theme="classic", data = new int[,] {
            { 204, 174, 206, 174, 155 },
            { 157, 155, 157, 155, 153 },
            { 59, 157, 159, 159, 155 },
            { 205, 51, 153, 157, 155 },
            { 85, 102, 63, 87, 51 }}},
        new Def.RoomData(){ star=1, width=5, height=5, coin=10, theme="classic", data = new int[,] {
            { 85, 110, 110, 110, 170 },
            { 206, 111, 111, 103, 63 },
            { 153, 205, 111, 102, 111 },
            { 157, 95, 111, 110, 171 },
            { 85, 103, 103, 103, 51 }}},
        new Def.RoomData(){ star=1, width=5, height=5, coin=10, theme="classic", data = new int[,] {
            { 204, 174, 206, 174, 206 },
            { 157, 87, 59, 157, 155 },
            { 93, 102, 175, 159, 155 },
            { 205, 174, 155, 153, 153 },
            { 153, 85, 55, 87, 63 }}},
        new Def.RoomData(){ star=1, width=5, height=5, coin=10, theme="classic", data = new int[,] {
            { 157, 206, 103, 110, 170 },
            { 153, 85, 110, 175, 155 },
            { 93, 102, 175, 155, 153 },
            { 205, 110, 63, 159, 155 },
            { 85, 103, 103, 59, 153 }}},
        new Def.RoomData(){ star=1, width=5, height=5, coin=10, theme="classic", data = new int[,] {
            { 204, 102, 102, 175, 206 },
            { 93, 170, 204, 59, 153 },
            { 205, 63, 87, 175, 155 },
            { 153, 205, 102, 63, 155 },
            { 55, 87, 102, 103, 59 }}},
        new Def.RoomData(){ star=1, width=5, height=5, coin=10, theme="classic", data = new int[,] {
            { 204, 102, 110, 102, 170 },
            { 85, 174, 207, 110, 59 },
            { 174, 155, 85, 175, 207 },
            { 157, 155, 204, 59, 153 },
            { 85, 63, 87, 103, 55 }}},
        new Def.RoomData(){ star=1, width=5, height=5, coin=10, theme="classic", data = new int[,] {
            { 204, 102, 63, 206, 171 },
            { 93, 102, 175, 155, 153 },
            { 111, 174, 95, 51, 153 },
            { 205, 63, 207, 174, 155 },
            { 85, 103, 51, 85, 51 }}},
        new Def.RoomData(){ star=1, width=5, height=5, coin=10, theme="classic", data = new int[,] {
            { 174, 206, 174, 206, 170 },
            { 85, 55, 87, 63, 155 },
            { 204, 174, 206, 175, 159 },
            { 153, 157, 159, 159, 155 },
            { 51, 85, 51, 85, 51 }}},
        new Def.RoomData(){ star=1, width=5, height=6, coin=10, theme="classic", data = new int[,] {
            { 204, 174, 206, 102, 170 },
            { 157, 155, 153, 204, 63 },
            { 157, 87, 63, 159, 207 },
            { 157, 206, 171, 153, 153 },
            { 157, 159, 95, 55, 155 },
            { 55, 95, 103, 102, 51 }}},
        new Def.RoomData(){ star=1, width=5, height=6, coin=10, theme="classic", data = new int[,] {
            { 204, 174, 155, 204, 174 },
            { 157, 155, 157, 159, 155 },
            { 157, 159, 95, 63, 155 },
            { 153, 85, 175, 207, 51 },
            { 157, 206, 63, 95, 170 },
            { 153, 85, 103, 103, 51 }}},
        new Def.RoomData(){ star=1, width=5, height=6, coin=10, theme="classic", data = new int[,] {
            { 93, 102, 111, 110, 170 },
            { 205, 110, 171, 205, 59 },
            { 157, 207, 59, 93, 171 },
            { 157, 159, 207, 175, 159 },
            { 157, 87, 59, 157, 155 },
            { 85, 102, 171, 85, 51 }}},
        new Def.RoomData(){ star=1, width=5, height=6, coin=10, theme="classic", data = new int[,] {
            { 204, 110, 102, 110, 170 },
            { 93, 175, 206, 175, 87 },
            { 175, 95, 55, 95, 170 },
            { 157, 207, 110, 103, 59 },
            { 153, 85, 111, 110, 171 },
            { 93, 102, 103, 103, 51 }}},
        new Def.RoomData(){ star=1, width=5, height=6, coin=10, theme="classic", data = new int[,] {
            { 174, 206, 110, 102, 170 },
            { 153, 157, 207, 170, 153 },
            { 157, 159, 155, 157, 155 },
            { 93, 55, 159, 87, 51 },
            { 205, 102, 55, 206, 174 },
            { 85, 102, 110, 55, 155 }}},
        new Def.RoomData(){ star=1, width=5, height=6, coin=10, theme="classic", data = new int[,] {
            { 204, 170, 204, 110, 171 },
            { 153, 157, 87, 171, 153 },
            { 157, 95, 102, 63, 155 },
            { 157, 207, 170, 205, 59 },
            { 157, 155, 157, 155, 205 },
            { 85, 55, 155, 93, 51 }}},
        new Def.RoomData(){ star=1, width=5, height=6, coin=10, theme="classic", data = new int[,] {
            { 204, 102, 63, 206, 170 },
            { 153, 204, 111, 55, 155 },
            { 93, 55, 207, 174, 155 },
            { 207, 110, 63, 87, 59 },
            { 85, 111, 103, 110, 171 },
            { 204, 103, 102, 103, 51 }}},
        new Def.RoomData(){ star=1, width=5, height=6, coin=10, theme="classic", data = new int[,] {
            { 204, 170, 204, 170, 153 },
            { 157, 95, 63, 155, 153 },
            { 157, 207, 103, 63, 159 },
            { 157, 95, 174, 207, 63 },
            { 153, 205, 51, 93, 171 },
            { 157, 87, 102, 103, 51 }}},
        new Def.RoomData(){ star=1, width=6, height=6, coin=10, theme="classic", data = new int[,] {
            { 204, 110, 110, 63, 95, 170 },
            { 85, 175, 207, 103, 111, 51 },
            { 204, 63, 87, 110, 103, 170 },
            { 157, 207, 170, 205, 174, 159 },
            { 153, 157, 159, 159, 159, 155 },
            { 85, 55, 87, 51, 85, 51 }}},
        new Def.RoomData(){ star=1, width=6, height=6, coin=10, theme="classic", data = new int[,] {
            { 204, 110, 102, 110, 110, 170 },
            { 153, 205, 110, 103, 175, 155 },
            { 157, 95, 111, 170, 153, 85 },
            { 157, 207, 111, 55, 95, 170 },
            { 157, 159, 207, 110, 175, 155 },
            { 85, 51, 85, 175, 87, 51 }}},
        new Def.RoomData(){ star=1, width=6, height=6, coin=10, theme="classic", data = new int[,] {
            { 204, 174, 206, 175, 206, 102 },
            { 157, 159, 155, 153, 153, 204 },
            { 153, 93, 63, 155, 157, 159 },
            { 93, 175, 207, 63, 159, 155 },
            { 205, 51, 93, 111, 63, 155 },
            { 85, 102, 103, 103, 103, 51 }}},
        new Def.RoomData(){ star=1, width=6, height=6, coin=10, theme="classic", data = new int[,] {
            { 205, 110, 110, 110, 103, 170 },
            { 93, 171, 205, 171, 204, 59 },
            { 205, 63, 155, 157, 155, 205 },
            { 85, 175, 159, 159, 159, 155 },
            { 204, 63, 155, 93, 51, 153 },
            { 85, 171, 85, 103, 102, 51 }}},
        new Def.RoomData(){ star=1, width=6, height=6, coin=10, theme="classic", data = new int[,] {
            { 85, 110, 174, 206, 102, 170 },
            { 204, 103, 59, 93, 174, 155 },
            { 157, 206, 103, 111, 51, 153 },
            { 157, 95, 170, 205, 110, 51 },
            { 85, 111, 55, 95, 111, 170 },
            { 204, 111, 102, 103, 103, 51 }}},
        new Def.RoomData(){ star=1, width=6, height=6, coin=10, theme="classic", data = new int[,] {
            { 204, 110, 110, 63, 206, 170 },
            { 93, 111, 103, 111, 63, 155 },
            { 175, 207, 102, 111, 175, 155 },
            { 157, 87, 110, 171, 153, 153 },
            { 153, 204, 175, 159, 159, 155 },
            { 85, 55, 87, 51, 85, 51 }}},
        new Def.RoomData(){ star=1, width=6, height=6, coin=10, theme="classic", data = new int[,] {
            { 204, 110, 110, 63, 206, 170 },
            { 153, 205, 111, 103, 63, 155 },
            { 159, 95, 171, 204, 171, 153 },
            { 157, 207, 63, 159, 159, 155 },
            { 157, 159, 207, 55, 155, 153 },
            { 85, 51, 85, 174, 87, 59 }}},
        new Def.RoomData(){ star=1, width=6, height=6, coin=10, theme="classic", data = new int[,] {
            { 204, 102, 110, 174, 159, 155 },
            { 85, 110, 175, 159, 159, 155 },
            { 204, 175, 155, 157, 155, 153 },
            { 153, 157, 159, 87, 51, 153 },
            { 153, 85, 63, 206, 174, 155 },
            { 85, 102, 103, 55, 87, 51 }}}
    };

    /// <summary>
    /// Nothing to set up here: the db field initializer runs for every new instance, so each
    /// House6DB builds its own list of 37 entries and grids before this body runs.
    /// </summary>
    public House6DB()
    {

    }

    /// <summary>
    /// Returns a fixed literal that does not depend on db or on any other getter.
    /// </summary>
    public string getName()
    {
        return "Intermediate1";
    }
    /// <summary>
    /// A second fixed string for this house, separate from getName(); the two are not derived from
    /// each other, so changing one leaves the other as it is.
    /// </summary>
    public string getShortName()
    {
        return "hard-1";
    }
    /// <summary>
    /// Every entry in db sets theme to the same literal, so a change here must be repeated in all
    /// 37 entries to keep them equal.
    /// </summary>
    public string getTheme()
    {
        return "classic";
    }
    /// <summary>
    /// Fixed rank string, independent of the star and coin values stored in db.
    /// </summary>
    public string getHouseRank()
    {
        return "intermediate";
    }

    /// <summary>
    /// Each call goes through Resources.Load again, because this class keeps no reference to a
    /// loaded sprite. The path is relative to a Resources folder and has no file extension, as
    /// Resources.Load expects.
    /// </summary>
    public Sprite getPic()
    {
        // Resources.Load returns null when no sprite is at this path.
        return Resources.Load<Sprite>("_ui/house/house6");
    }

    /// <summary>
    /// Constant 0 that is not computed from db or from any other house.
    /// </summary>
    public int getRequireHouse()
    {
        return 0;
    }
    /// <summary>
    /// Constant 0, separate from getStarCount(): the stars this house awards do not feed into the
    /// stars it requires.
    /// </summary>
    public int getRequireStar()
    {
        return 0;
    }

    /// <summary>
    /// Returns a house number, not a room number, so it is not bounded by getRoomCount() and does
    /// not change when rooms are added or removed.
    /// </summary>
    public int getNextHouse()
    {
        // Hard-coded number of the house that follows this one; it is not derived from db.
        return 7;
    }
    /// <summary>
    /// Counted from db on every call, so it follows any entries added to or removed from the list.
    /// With the list as written it returns 37, the highest valid room_no for getRoom.
    /// </summary>
    public int getRoomCount()
    {
        return db.Count;
    }
    /// <summary>
    /// Constant 0 that does not depend on the coin fields in db. Those fields are 10 in each of the
    /// 37 entries, 370 in total, and none of them is summed here.
    /// </summary>
    public int getUnlockCoin()
    {
        return 0;
    }
    /// <summary>
    /// The total is a literal rather than a sum over db's star fields. Adding a room with star=1
    /// makes the real sum 38 while this still returns 37, so the two must be edited together.
    /// </summary>
    public int getStarCount()
    {
        // Must match db: 37 rooms x 1 star(s) = 37.
        return 37;
    }

    /// <summary>
    /// Valid input is 1 to getRoomCount(). For example, room_no 37 reads db[36], the last 6x6
    /// entry. A room_no of 0 or 38 gives index -1 or 37, and the List indexer throws
    /// ArgumentOutOfRangeException.
    /// </summary>
    public Def.RoomData getRoom(int room_no)
    {
        // room_no is 1-based: room 1 reads db[0].
        return db[room_no - 1];
    }
}
