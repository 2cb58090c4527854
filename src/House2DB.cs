/*
 * Supplies one house's fixed setup through HouseInterface: constant getters give its name strings,
 * theme, rank, picture and unlock and progression numbers, and a private list holds its rooms as
 * Def.RoomData records. No member changes any state, so the methods can be called in any order and
 * as often as needed. Callers learn how many rooms exist from getRoomCount and then fetch one with
 * getRoom, using a room number counted from 1. Valid room numbers therefore run from 1 to
 * getRoomCount(). The room list is built once per instance, when the object is created.
 */
using System.Collections.Generic;
using UnityEngine;

// 초급2
public class House2DB : HouseInterface
{
    /// <summary>
    /// Returns a literal string, with nothing computed or looked up, so the value is the same on
    /// every call and for every instance.
    /// </summary>
    public string getName() { return "Novice1"; }
    /// <summary>
    /// A second, shorter label, also a literal; it is written separately from getName, so changing
    /// one leaves the other as it was.
    /// </summary>
    public string getShortName() { return "easy-2"; }
    /// <summary>
    /// Returns "classic", the same string stored in the theme field of every room entry in db
    /// below. The two are written separately, so editing a room's theme does not change what this
    /// getter reports, and the reverse.
    /// </summary>
    public string getTheme() { return "classic"; }
    /// <summary>
    /// A plain literal; it is not derived from the room list, the star total or any of the unlock
    /// numbers.
    /// </summary>
    public string getHouseRank() { return "novice"; }
    /// <summary>
    /// Calls Unity's Resources.Load on each call, looking for a Sprite at "_ui/house/house2" under
    /// a Resources folder. Nothing is cached here, so every call repeats the lookup. If no Sprite
    /// asset exists at that path, Resources.Load returns null, and that null goes straight back to
    /// the caller.
    /// </summary>
    public Sprite getPic() { return Resources.Load<Sprite>("_ui/house/house2"); }
    /// <summary>
    /// A fixed 0 rather than a value read from saved progress, so it is the same for every player;
    /// getRequireStar and getUnlockCoin follow the same pattern of a constant zero.
    /// </summary>
    public int getRequireHouse() { return 0; } // 잠금해제 기본 하우스 번호
    /// <summary>
    /// Also a fixed 0. It is separate from getStarCount, which reports stars this house can give
    /// out, not stars it asks for.
    /// </summary>
    public int getRequireStar() { return 0; } // 잠금해제 필요 별 개수
    /// <summary>
    /// The constant 3. It is a literal and nothing in this class checks it against getRequireHouse
    /// or any other value.
    /// </summary>
    public int getNextHouse() { return 3; }

    /// <summary>
    /// Built once per instance by the collection initializer and never modified by this class. Its
    /// 99 entries come in eleven groups of nine, ordered so the cell count rises with every group:
    /// 3 by 4 (12 cells) for rooms 1–9, then 3 by 5 (15), 4 by 4 (16), 4 by 5 (20), 4 by 6 (24), 5
    /// by 5 (25), 4 by 7 (28), 5 by 6 (30), 5 by 7 (35), 6 by 6 (36), and 5 by 8 (40) for rooms
    /// 91–99. Each data grid is written rows first, with height rows of width numbers each.
    /// </summary>
    private List<Def.RoomData> db = new List<Def.RoomData>
    {
        new Def.RoomData { star = 1, width = 3, height = 4, coin = 10, theme = "classic", data = new int[,]{ {170, 204, 171}, { 85, 63, 155}, {204, 175, 155}, {157, 95, 51} } },
        new Def.RoomData { star = 1, width = 3, height = 4, coin = 10, theme = "classic", data = new int[,]{ {206, 102, 170}, { 153, 204, 59}, {157, 95, 171}, {55, 207, 51} } },
        new Def.RoomData { star = 1, width = 3, height = 4, coin = 10, theme = "classic", data = new int[,]{ {170, 93, 170}, { 95, 171, 153}, {205, 63, 155}, {85, 103, 51} } },
        new Def.RoomData { star = 1, width = 3, height = 4, coin = 10, theme = "classic", data = new int[,]{ {157, 207, 170}, { 157, 159, 155}, {85, 59, 153}, {102, 103, 59} } },
        new Def.RoomData { star = 1, width = 3, height = 4, coin = 10, theme = "classic", data = new int[,]{ {205, 174, 206}, { 153, 93, 51}, {157, 207, 170}, {85, 55, 155} } },
        new Def.RoomData { star = 1, width = 3, height = 4, coin = 10, theme = "classic", data = new int[,]{ {174, 206, 170}, { 157, 159, 87}, {157, 87, 170}, {85, 102, 55} } },
        new Def.RoomData { star = 1, width = 3, height = 4, coin = 10, theme = "classic", data = new int[,]{ {204, 110, 170}, { 87, 175, 155}, {204, 63, 155}, {85, 175, 155} } },
        new Def.RoomData { star = 1, width = 3, height = 4, coin = 10, theme = "classic", data = new int[,]{ {170, 204, 171}, { 157, 159, 155}, {153, 157, 155}, {93, 55, 155} } },
        new Def.RoomData { star = 1, width = 3, height = 4, coin = 10, theme = "classic", data = new int[,]{ {204, 110, 59}, { 157, 207, 171}, {157, 155, 157}, {87, 51, 85} } },


        
        new Def.RoomData { star = 1, width = 3, height = 5, coin = 10, theme = "classic", data = new int[,]{ {93, 174, 155}, { 205, 59, 153}, {157, 207, 59}, {155, 93, 171}, {85, 103, 51} } },
        new Def.RoomData { star = 1, width = 3, height = 5, coin = 10, theme = "classic", data = new int[,]{ {204, 111, 170}, { 93, 171, 157}, {205, 63, 95}, {157, 207, 171}, {85, 55, 155} } },
        new Def.RoomData { star = 1, width = 3, height = 5, coin = 10, theme = "classic", data = new int[,]{ {153, 204, 170}, { 93, 63, 155}, {205, 111, 51}, {93, 103, 170}, {205, 102, 55} } },
        new Def.RoomData { star = 1, width = 3, height = 5, coin = 10, theme = "classic", data = new int[,]{ {204, 102, 171}, { 157, 206, 51}, {63, 159, 206}, {205, 63, 155}, {85, 103, 51} } },
        new Def.RoomData { star = 1, width = 3, height = 5, coin = 10, theme = "classic", data = new int[,]{ {204, 110, 59}, { 93, 111, 171}, {175, 207, 59}, {155, 85, 171}, {93, 102, 51} } },
        new Def.RoomData { star = 1, width = 3, height = 5, coin = 10, theme = "classic", data = new int[,]{ {204, 110, 102}, { 153, 205, 174}, {93, 55, 155}, {207, 174, 155}, {157, 87, 51} } },
        new Def.RoomData { star = 1, width = 3, height = 5, coin = 10, theme = "classic", data = new int[,]{ {110, 102, 174}, { 205, 110, 51}, {93, 111, 170}, {205, 111, 51}, {85, 103, 170} } },
        new Def.RoomData { star = 1, width = 3, height = 5, coin = 10, theme = "classic", data = new int[,]{ {170, 204, 170}, { 157, 159, 155}, {157, 159, 159}, {157, 155, 153}, {85, 63, 87} } },
        new Def.RoomData { star = 1, width = 3, height = 5, coin = 10, theme = "classic", data = new int[,]{ {174, 206, 170}, { 157, 159, 155}, {93, 51, 153}, {207, 110, 59}, {85, 111, 171} } },
        
        
        
        new Def.RoomData { star = 1, width = 4, height = 4, coin = 10, theme = "classic", data = new int[,]{{204, 174, 206, 170}, { 157, 95, 51, 153}, {93, 171, 204, 63}, {205, 55, 87, 171} } },
        new Def.RoomData { star = 1, width = 4, height = 4, coin = 10, theme = "classic", data = new int[,]{{205, 170, 204, 102}, { 153, 157, 95, 170}, {157, 95, 175, 155}, {87, 175, 87, 51} } },
        new Def.RoomData { star = 1, width = 4, height = 4, coin = 10, theme = "classic", data = new int[,]{{204, 174, 95, 170}, { 63, 95, 175, 155}, {205, 111, 59, 153}, {85, 103, 103, 51} } },
        new Def.RoomData { star = 1, width = 4, height = 4, coin = 10, theme = "classic", data = new int[,]{{204, 110, 110, 59}, { 93, 103, 111, 171}, {175, 206, 175, 155}, {85, 55, 87, 51} } },
        new Def.RoomData { star = 1, width = 4, height = 4, coin = 10, theme = "classic", data = new int[,]{{157, 159, 206, 170}, { 157, 95, 55, 155}, {157, 207, 170, 153}, {85, 51, 85, 59} } },
        new Def.RoomData { star = 1, width = 4, height = 4, coin = 10, theme = "classic", data = new int[,]{{206, 102, 110, 59}, { 157, 206, 111, 171}, {157, 159, 207, 51}, {93, 51, 85, 170} } },
        new Def.RoomData { star = 1, width = 4, height = 4, coin = 10, theme = "classic", data = new int[,]{{153, 205, 171, 153}, { 93, 63, 159, 155}, {205, 103, 59, 153}, {85, 102, 103, 51} } },
        new Def.RoomData { star = 1, width = 4, height = 4, coin = 10, theme = "classic", data = new int[,]{{204, 170, 204, 171}, { 157, 155, 157, 155}, {63, 95, 63, 155}, {205, 103, 103, 51} } },
        new Def.RoomData { star = 1, width = 4, height = 4, coin = 10, theme = "classic", data = new int[,]{{206, 110, 110, 170}, { 85, 175, 207, 59}, {204, 59, 93, 111}, {85, 103, 103, 171} } },
        
        
        
        new Def.RoomData { star = 1, width = 4, height = 5, coin = 10, theme = "classic", data = new int[,]{{170, 204, 110, 170}, { 157, 159, 207, 63}, {93, 51, 93, 171}, {205, 110, 175, 155}, {85, 175, 87, 51} } },
        new Def.RoomData { star = 1, width = 4, height = 5, coin = 10, theme = "classic", data = new int[,]{{93, 102, 111, 170}, { 205, 102, 103, 59}, {153, 204, 110, 171}, {157, 155, 205, 59}, {93, 55, 87, 103} } },
        new Def.RoomData { star = 1, width = 4, height = 5, coin = 10, theme = "classic", data = new int[,]{{204, 110, 174, 206}, { 93, 171, 85, 59}, {205, 63, 206, 171}, {157, 207, 59, 153}, {85, 55, 207, 51} } },
        new Def.RoomData { star = 1, width = 4, height = 5, coin = 10, theme = "classic", data = new int[,]{{204, 170, 204, 170}, { 157, 159, 159, 155}, {157, 95, 51, 153}, {93, 171, 204, 59}, {103, 63, 87, 171} } },
        new Def.RoomData { star = 1, width = 4, height = 5, coin = 10, theme = "classic", data = new int[,]{{204, 102, 110, 170}, { 93, 102, 175, 155}, {205, 102, 63, 155}, {159, 206, 175, 159}, {51, 157, 87, 51} } },
        new Def.RoomData { star = 1, width = 4, height = 5, coin = 10, theme = "classic", data = new int[,]{{170, 204, 110, 170}, { 159, 95, 175, 155}, {85, 111, 51, 153}, {204, 111, 110, 59}, {85, 103, 111, 171} } },
        new Def.RoomData { star = 1, width = 4, height = 5, coin = 10, theme = "classic", data = new int[,]{{206, 63, 206, 170}, { 157, 207, 59, 85}, {153, 93, 111, 170}, {157, 207, 175, 155}, {85, 51, 85, 51} } },
        new Def.RoomData { star = 1, width = 4, height = 5, coin = 10, theme = "classic", data = new int[,]{{204, 111, 110, 170}, { 157, 207, 175, 155}, {85, 59, 153, 153}, {204, 171, 157, 155}, {55, 95, 55, 87} } },
        new Def.RoomData { star = 1, width = 4, height = 5, coin = 10, theme = "classic", data = new int[,]{{93, 174, 206, 59}, { 205, 59, 85, 171}, {157, 207, 174, 155}, {153, 153, 153, 153}, {93, 63, 87, 51} } },
        
        
        
        new Def.RoomData { star = 1, width = 4, height = 6, coin = 10, theme = "classic", data = new int[,]{{93, 174, 206, 171}, { 205, 59, 153, 153}, {157, 207, 63, 155}, {93, 55, 207, 59}, {205, 170, 93, 171}, {153, 85, 103, 51} } },
        new Def.RoomData { star = 1, width = 4, height = 6, coin = 10, theme = "classic", data = new int[,]{{110, 175, 206, 110}, { 205, 59, 93, 175}, {93, 175, 207, 59}, {205, 59, 85, 171}, {157, 207, 170, 153}, {85, 55, 87, 51} } },
        new Def.RoomData { star = 1, width = 4, height = 6, coin = 10, theme = "classic", data = new int[,]{{204, 51, 204, 174}, { 93, 174, 159, 155}, {205, 59, 153, 153}, {95, 111, 55, 155}, {175, 207, 174, 155}, {85, 55, 87, 51} } },
        new Def.RoomData { star = 1, width = 4, height = 6, coin = 10, theme = "classic", data = new int[,]{{204, 174, 87, 170}, { 153, 85, 110, 63}, {157, 206, 111, 171}, {85, 63, 207, 59}, {204, 111, 63, 207}, {85, 103, 103, 51} } },
        new Def.RoomData { star = 1, width = 4, height = 6, coin = 10, theme = "classic", data = new int[,]{{204, 174, 87, 170}, { 157, 87, 102, 63}, {95, 110, 110, 171}, {111, 175, 207, 59}, {205, 51, 93, 171}, {85, 102, 103, 51} } },
        new Def.RoomData { star = 1, width = 4, height = 6, coin = 10, theme = "classic", data = new int[,]{{174, 206, 110, 170}, { 85, 63, 207, 51}, {204, 175, 95, 170}, {63, 95, 175, 155}, {207, 111, 51, 153}, {85, 103, 102, 51} } },
        new Def.RoomData { star = 1, width = 4, height = 6, coin = 10, theme = "classic", data = new int[,]{{204, 174, 206, 171}, { 157, 87, 63, 87}, {85, 110, 175, 206}, {204, 111, 59, 157}, {157, 207, 175, 155}, {85, 51, 85, 51} } },
        new Def.RoomData { star = 1, width = 4, height = 6, coin = 10, theme = "classic", data = new int[,]{{204, 110, 110, 170}, { 157, 207, 103, 59}, {157, 95, 102, 175}, {95, 103, 170, 153}, {205, 110, 63, 155}, {85, 103, 175, 87} } },
        new Def.RoomData { star = 1, width = 4, height = 6, coin = 10, theme = "classic", data = new int[,]{{206, 170, 204, 110}, { 157, 159, 95, 171}, {157, 95, 175, 155}, {85, 171, 157, 155}, {174, 159, 155, 153}, {85, 51, 85, 51} } },
        
        
        new Def.RoomData { star = 1, width = 5, height = 5, coin = 10, theme = "classic", data = new int[,]{{93, 175, 155, 204, 171}, { 205, 51, 93, 63, 155}, {153, 204, 175, 207, 59}, { 157, 159, 155, 93, 171}, { 85, 51, 85, 103, 51} } },
        new Def.RoomData { star = 1, width = 5, height = 5, coin = 10, theme = "classic", data = new int[,]{{157, 207, 174, 206, 110}, { 93, 55, 155, 93, 171}, { 207, 110, 55, 207, 59}, { 157, 207, 170, 85, 171}, { 85, 55, 87, 102, 51} } },
        new Def.RoomData { star = 1, width = 5, height = 5, coin = 10, theme = "classic", data = new int[,]{{204, 110, 63, 206, 110}, { 85, 111, 175, 95, 171}, { 204, 175, 95, 175, 155}, { 157, 95, 103, 59, 153}, { 85, 111, 102, 103, 51} } },
        new Def.RoomData { star = 1, width = 5, height = 5, coin = 10, theme = "classic", data = new int[,]{{204, 110, 51, 204, 170}, { 93, 111, 174, 159, 155}, { 207, 175, 95, 51, 153}, { 153, 157, 207, 174, 155}, { 157, 87, 55, 95, 51} } },
        new Def.RoomData { star = 1, width = 5, height = 5, coin = 10, theme = "classic", data = new int[,]{{204, 170, 204, 110, 170}, { 157, 159, 159, 207, 59}, { 159, 95, 51, 93, 171}, { 157, 207, 170, 205, 59}, { 85, 55, 159, 87, 171} } },
        new Def.RoomData { star = 1, width = 5, height = 5, coin = 10, theme = "classic", data = new int[,]{{204, 174, 207, 102, 59}, { 159, 159, 159, 206, 171}, { 153, 85, 59, 153, 153}, { 157, 206, 175, 159, 155}, { 85, 55, 87, 51, 85} } },
        new Def.RoomData { star = 1, width = 5, height = 5, coin = 10, theme = "classic", data = new int[,]{{204, 110, 111, 102, 59}, { 157, 207, 111, 102, 171}, { 153, 93, 111, 170, 93}, { 157, 207, 171, 93, 171}, { 85, 51, 85, 103, 51} } },
        new Def.RoomData { star = 1, width = 5, height = 5, coin = 10, theme = "classic", data = new int[,]{{204, 102, 174, 206, 171}, { 93, 170, 153, 157, 155}, { 205, 63, 95, 63, 155}, { 157, 207, 103, 111, 51}, { 157, 87, 102, 103, 170} } },
        new Def.RoomData { star = 1, width = 5, height = 5, coin = 10, theme = "classic", data = new int[,]{{204, 175, 95, 110, 170}, { 157, 95, 175, 207, 63}, { 63, 207, 51, 93, 171}, { 205, 63, 206, 175, 155}, { 85, 103, 51, 85, 51} } },
        
        
        
        new Def.RoomData { star = 1, width = 4, height = 7, coin = 10, theme = "classic", data = new int[,]{{206, 110, 110, 170}, { 85, 175, 207, 59}, { 110, 51, 93, 171}, { 205, 174, 207, 59}, { 157, 155, 93, 171}, { 155, 85, 175, 155}, { 85, 170, 85, 51} } },
        new Def.RoomData { star = 1, width = 4, height = 7, coin = 10, theme = "classic", data = new int[,]{{204, 59, 204, 174}, { 93, 175, 159, 95}, { 207, 59, 93, 171}, { 93, 175, 207, 59}, { 205, 51, 93, 171}, { 153, 204, 175, 155}, { 85, 55, 87, 51} } },
        new Def.RoomData { star = 1, width = 4, height = 7, coin = 10, theme = "classic", data = new int[,]{{204, 174, 206, 102}, { 153, 157, 95, 170}, { 157, 95, 175, 155}, { 93, 175, 95, 51}, { 205, 63, 207, 170}, { 159, 207, 63, 155}, { 85, 55, 207, 51} } },
        new Def.RoomData { star = 1, width = 4, height = 7, coin = 10, theme = "classic", data = new int[,]{{204, 170, 85, 174}, { 157, 95, 170, 157}, { 93, 175, 95, 51}, { 205, 63, 207, 170}, { 93, 103, 63, 155}, { 175, 206, 175, 155}, { 85, 55, 87, 51} } },
        new Def.RoomData { star = 1, width = 4, height = 7, coin = 10, theme = "classic", data = new int[,]{{174, 207, 110, 170}, { 93, 55, 207, 59}, { 205, 170, 85, 171}, { 157, 95, 170, 153}, { 157, 207, 55, 155}, { 157, 95, 174, 159}, { 85, 175, 87, 51} } },
        new Def.RoomData { star = 1, width = 4, height = 7, coin = 10, theme = "classic", data = new int[,]{{204, 110, 102, 51}, { 153, 205, 110, 170}, { 93, 63, 207, 63}, { 205, 175, 159, 207}, { 153, 157, 155, 153}, { 157, 87, 63, 155}, { 85, 102, 103, 51} } },
        new Def.RoomData { star = 1, width = 4, height = 7, coin = 10, theme = "classic", data = new int[,]{{204, 111, 110, 170}, { 93, 171, 205, 51}, { 111, 63, 95, 170}, { 111, 171, 205, 59}, { 205, 63, 95, 171}, { 157, 207, 175, 155}, { 93, 55, 87, 51} } },
        new Def.RoomData { star = 1, width = 4, height = 7, coin = 10, theme = "classic", data = new int[,]{{204, 110, 110, 170}, { 95, 103, 175, 95}, { 205, 110, 63, 207}, { 93, 175, 207, 59}, { 205, 51, 93, 171}, { 153, 204, 175, 155}, { 93, 51, 85, 51} } },
        new Def.RoomData { star = 1, width = 4, height = 7, coin = 10, theme = "classic", data = new int[,]{{204, 174, 206, 171}, { 157, 95, 63, 155}, { 95, 175, 207, 51}, { 205, 59, 157, 206}, { 93, 175, 87, 59}, { 205, 51, 204, 171}, { 85, 102, 55, 155} } },
        
        
        new Def.RoomData { star = 1, width = 5, height = 6, coin = 10, theme = "classic", data = new int[,]{{204, 110, 174, 206, 174}, { 93, 175, 87, 63, 87}, { 205, 59, 204, 175, 206}, { 93, 175, 159, 87, 59}, { 205, 59, 85, 110, 175}, { 85, 103, 102, 103, 51} } },
        new Def.RoomData { star = 1, width = 5, height = 6, coin = 10, theme = "classic", data = new int[,]{{204, 110, 111, 102, 170}, { 93, 103, 111, 174, 155}, { 205, 170, 205, 59, 153}, { 153, 85, 63, 207, 59}, { 93, 170, 205, 63, 207}, { 103, 55, 87, 103, 51} } },
        new Def.RoomData { star = 1, width = 5, height = 6, coin = 10, theme = "classic", data = new int[,]{{204, 170, 153, 204, 170}, { 153, 157, 159, 155, 153}, { 157, 155, 85, 63, 155}, { 157, 95, 170, 205, 63}, { 93, 171, 157, 95, 171}, { 103, 55, 87, 111, 51} } },
        new Def.RoomData { star = 1, width = 5, height = 6, coin = 10, theme = "classic", data = new int[,]{{204, 110, 170, 204, 170}, { 153, 205, 63, 159, 155}, { 157, 95, 103, 63, 155}, { 93, 171, 204, 111, 51}, { 171, 157, 159, 207, 174}, { 85, 55, 87, 55, 155} } },
        new Def.RoomData { star = 1, width = 5, height = 6, coin = 10, theme = "classic", data = new int[,]{{102, 110, 175, 206, 170}, { 204, 175, 159, 159, 95}, { 157, 87, 63, 95, 171}, { 153, 204, 111, 103, 59}, { 157, 87, 111, 102, 175}, { 85, 102, 103, 102, 51} } },
        new Def.RoomData { star = 1, width = 5, height = 6, coin = 10, theme = "classic", data = new int[,]{{204, 111, 170, 204, 59}, { 153, 205, 63, 95, 171}, { 157, 95, 111, 171, 153}, { 63, 207, 111, 55, 155}, { 205, 63, 207, 170, 153}, { 85, 103, 55, 87, 51} } },
        new Def.RoomData { star = 1, width = 5, height = 6, coin = 10, theme = "classic", data = new int[,]{{93, 170, 204, 110, 170}, { 205, 63, 155, 205, 59}, { 93, 111, 63, 95, 171}, { 111, 171, 205, 103, 59}, { 205, 63, 95, 110, 171}, { 85, 111, 103, 103, 51} } },
        new Def.RoomData { star = 1, width = 5, height = 6, coin = 10, theme = "classic", data = new int[,]{{204, 110, 110, 174, 155}, { 157, 207, 175, 159, 155}, { 85, 59, 153, 85, 59}, { 204, 175, 95, 102, 171}, { 159, 95, 111, 174, 155}, { 85, 103, 175, 95, 51} } },
        new Def.RoomData { star = 1, width = 5, height = 6, coin = 10, theme = "classic", data = new int[,]{{204, 63, 159, 206, 170}, { 157, 207, 51, 157, 155}, { 157, 95, 110, 59, 153}, { 157, 207, 111, 175, 155}, { 155, 93, 175, 155, 157}, { 85, 103, 51, 85, 51} } },
        
        
        new Def.RoomData { star = 1, width = 5, height = 7, coin = 10, theme = "classic", data = new int[,]{{204, 174, 95, 110, 171}, { 157, 95, 175, 207, 59}, { 63, 207, 51, 93, 171}, { 205, 59, 204, 175, 155}, { 93, 175, 159, 87, 59}, { 205, 59, 85, 110, 171}, { 85, 103, 102, 103, 55} } },
        new Def.RoomData { star = 1, width = 5, height = 7, coin = 10, theme = "classic", data = new int[,]{{204, 110, 174, 206, 170}, { 95, 175, 95, 55, 155}, { 205, 63, 207, 170, 153}, { 157, 207, 63, 159, 155}, { 85, 63, 207, 63, 155}, { 204, 175, 95, 171, 153}, { 157, 87, 103, 55, 87} } },
        new Def.RoomData { star = 1, width = 5, height = 7, coin = 10, theme = "classic", data = new int[,]{{204, 110, 102, 110, 170}, { 153, 205, 170, 205, 63}, { 93, 55, 159, 95, 171}, { 205, 170, 93, 171, 153}, { 159, 155, 205, 63, 155}, { 153, 157, 155, 205, 59}, { 157, 87, 55, 87, 103} } },
        new Def.RoomData { star = 1, width = 5, height = 7, coin = 10, theme = "classic", data = new int[,]{{204, 102, 111, 102, 170}, { 93, 170, 205, 102, 59}, { 175, 159, 155, 204, 171}, { 93, 51, 157, 159, 155}, { 205, 170, 85, 63, 155}, { 157, 95, 110, 175, 155}, { 85, 103, 175, 87, 51} } },
        new Def.RoomData { star = 1, width = 5, height = 7, coin = 10, theme = "classic", data = new int[,]{{205, 102, 175, 206, 170}, { 85, 170, 153, 157, 155}, { 204, 63, 95, 59, 153}, { 157, 207, 171, 205, 59}, { 153, 157, 159, 87, 111}, { 157, 155, 157, 206, 171}, { 85, 55, 87, 55, 87} } },
        new Def.RoomData { star = 1, width = 5, height = 7, coin = 10, theme = "classic", data = new int[,]{{204, 174, 206, 174, 155}, { 157, 87, 63, 95, 59}, { 85, 110, 111, 175, 207}, { 204, 111, 175, 155, 153}, { 93, 175, 87, 63, 159}, { 205, 51, 204, 175, 155}, { 85, 102, 55, 87, 51} } },
        new Def.RoomData { star = 1, width = 5, height = 7, coin = 10, theme = "classic", data = new int[,]{{204, 110, 63, 206, 170}, { 157, 207, 103, 63, 155}, { 93, 51, 204, 175, 155}, { 205, 102, 63, 155, 153}, { 85, 110, 175, 95, 59}, { 204, 175, 87, 111, 171}, { 153, 85, 110, 111, 51} } },
        new Def.RoomData { star = 1, width = 5, height = 7, coin = 10, theme = "classic", data = new int[,]{{204, 174, 95, 110, 170}, { 159, 95, 175, 207, 59}, { 157, 207, 51, 85, 171}, { 157, 95, 110, 174, 155}, { 85, 111, 171, 153, 153}, { 204, 175, 155, 157, 155}, { 157, 87, 55, 87, 51} } },
        new Def.RoomData { star = 1, width = 5, height = 7, coin = 10, theme = "classic", data = new int[,]{{204, 110, 102, 110, 170}, { 153, 205, 110, 103, 59}, { 157, 95, 111, 110, 171}, { 95, 175, 207, 111, 51}, { 205, 51, 93, 111, 170}, { 93, 170, 205, 175, 155}, { 103, 55, 155, 85, 51} } },
        
        
        new Def.RoomData { star = 1, width = 6, height = 6, coin = 10, theme = "classic", data = new int[,]{{204, 110, 63, 206, 110, 170}, { 93, 175, 207, 63, 207, 59}, { 205, 51, 93, 175, 95, 171}, { 93, 102, 175, 95, 175, 155}, { 205, 170, 85, 111, 51, 153}, { 157, 87, 102, 111, 102, 51} } },
        new Def.RoomData { star = 1, width = 6, height = 6, coin = 10, theme = "classic", data = new int[,]{{204, 63, 206, 102, 110, 170}, { 85, 111, 51, 204, 175, 155}, { 204, 175, 206, 63, 87, 59}, { 153, 85, 63, 207, 110, 171}, { 157, 206, 175, 95, 171, 157}, { 85, 55, 87, 103, 63, 155} } },
        new Def.RoomData { star = 1, width = 6, height = 6, coin = 10, theme = "classic", data = new int[,]{{204, 110, 102, 110, 170, 204}, { 93, 111, 110, 175, 95, 51}, { 205, 111, 175, 95, 103, 170}, { 93, 175, 95, 171, 204, 59}, { 205, 63, 207, 63, 95, 171}, { 87, 175, 95, 103, 103, 51} } },
        new Def.RoomData { star = 1, width = 6, height = 6, coin = 10, theme = "classic", data = new int[,]{{204, 110, 174, 206, 110, 170}, { 157, 207, 59, 93, 171, 153}, { 153, 85, 175, 207, 63, 95}, { 93, 170, 85, 63, 207, 171}, { 205, 63, 206, 111, 63, 155}, { 85, 111, 55, 207, 103, 51} } },
        new Def.RoomData { star = 1, width = 6, height = 6, coin = 10, theme = "classic", data = new int[,]{{204, 170, 85, 174, 206, 170}, { 157, 95, 170, 153, 157, 159}, { 85, 175, 159, 159, 159, 155}, { 204, 59, 93, 63, 155, 153}, { 157, 207, 175, 207, 63, 155}, { 85, 55, 87, 55, 207, 55} } },
        new Def.RoomData { star = 1, width = 6, height = 6, coin = 10, theme = "classic", data = new int[,]{{204, 110, 63, 206, 174, 155}, { 93, 171, 205, 55, 159, 155}, { 205, 63, 95, 170, 93, 51}, { 93, 175, 207, 63, 207, 170}, { 205, 59, 85, 103, 63, 155}, { 85, 103, 102, 102, 103, 51} } },
        new Def.RoomData { star = 1, width = 6, height = 6, coin = 10, theme = "classic", data = new int[,]{{157, 159, 206, 110, 110, 170}, { 153, 93, 63, 207, 171, 153}, { 95, 175, 207, 59, 157, 155}, { 205, 51, 93, 175, 95, 51}, { 153, 204, 175, 87, 111, 170}, { 85, 55, 87, 102, 103, 51} } },
        new Def.RoomData { star = 1, width = 6, height = 6, coin = 10, theme = "classic", data = new int[,]{{110, 174, 206, 59, 204, 170}, { 205, 51, 93, 103, 63, 159}, { 153, 204, 111, 174, 207, 63}, { 157, 159, 207, 51, 93, 171}, { 157, 155, 153, 204, 175, 155}, { 85, 51, 85, 55, 87, 51} } },
        new Def.RoomData { star = 1, width = 6, height = 6, coin = 10, theme = "classic", data = new int[,]{{204, 174, 155, 93, 111, 170}, { 157, 159, 159, 207, 111, 51}, { 153, 93, 51, 157, 207, 170}, { 157, 207, 110, 55, 159, 155}, { 153, 93, 103, 102, 59, 153}, { 85, 103, 102, 102, 103, 59} } },
        
        
        new Def.RoomData { star = 1, width = 5, height = 8, coin = 10, theme = "classic", data = new int[,]{{204, 110, 174, 206, 170}, { 93, 171, 153, 153, 153}, { 205, 63, 159, 159, 155}, { 93, 175, 95, 51, 153}, { 103, 63, 207, 110, 59}, { 204, 103, 63, 207, 175}, { 159, 206, 175, 155, 153}, { 85, 55, 87, 55, 155} } },
        new Def.RoomData { star = 1, width = 5, height = 8, coin = 10, theme = "classic", data = new int[,]{{206, 110, 110, 110, 170}, { 93, 175, 207, 175, 155}, { 205, 51, 153, 85, 59}, { 153, 204, 63, 206, 171}, { 157, 95, 171, 157, 95}, { 51, 205, 63, 95, 171}, { 204, 63, 207, 175, 155}, { 85, 103, 55, 87, 59} } },
        new Def.RoomData { star = 1, width = 5, height = 8, coin = 10, theme = "classic", data = new int[,]{{204, 110, 102, 110, 170}, { 93, 111, 174, 207, 59}, { 205, 111, 51, 93, 171}, { 159, 207, 110, 111, 51}, { 153, 157, 207, 103, 170}, { 157, 95, 51, 204, 59}, { 93, 171, 204, 63, 207}, { 205, 55, 87, 103, 51} } },
        new Def.RoomData { star = 1, width = 5, height = 8, coin = 10, theme = "classic", data = new int[,]{{204, 110, 102, 110, 174}, { 93, 111, 102, 175, 155}, { 103, 111, 102, 59, 153}, { 204, 111, 174, 207, 51}, { 153, 205, 59, 85, 170}, { 157, 95, 103, 174, 155}, { 93, 171, 204, 63, 155}, { 103, 55, 87, 103, 59} } },
        new Def.RoomData { star = 1, width = 5, height = 8, coin = 10, theme = "classic", data = new int[,]{{204, 110, 111, 102, 170}, { 157, 207, 171, 204, 63}, { 93, 51, 157, 95, 171}, { 205, 174, 95, 171, 93}, { 157, 95, 171, 93, 171}, { 93, 171, 157, 207, 51}, { 205, 63, 159, 95, 170}, { 85, 175, 87, 103, 51} } },
        new Def.RoomData { star = 1, width = 5, height = 8, coin = 10, theme = "classic", data = new int[,]{{204, 174, 206, 110, 170}, { 157, 155, 93, 171, 153}, { 63, 159, 207, 63, 155}, { 205, 51, 93, 171, 153}, { 85, 174, 207, 55, 155}, { 204, 63, 95, 174, 95}, { 157, 207, 171, 93, 175}, { 85, 51, 85, 103, 51} } },
        new Def.RoomData { star = 1, width = 5, height = 8, coin = 10, theme = "classic", data = new int[,]{{204, 102, 110, 102, 170}, { 93, 102, 171, 204, 59}, { 205, 110, 63, 95, 171}, { 93, 175, 207, 111, 51}, { 171, 153, 157, 207, 170}, { 157, 159, 155, 153, 153}, { 153, 157, 95, 55, 155}, { 93, 55, 207, 102, 59} } },
        new Def.RoomData { star = 1, width = 5, height = 8, coin = 10, theme = "classic", data = new int[,]{{204, 110, 174, 95, 171}, { 93, 171, 85, 175, 155}, { 171, 85, 170, 85, 59}, { 157, 206, 63, 206, 171}, { 153, 93, 171, 157, 155}, { 157, 207, 63, 159, 155}, { 153, 93, 111, 55, 155}, { 85, 111, 103, 102, 51} } },
        new Def.RoomData { star = 1, width = 5, height = 8, coin = 10, theme = "classic", data = new int[,]{{204, 110, 102, 110, 170}, { 93, 103, 110, 175, 155}, { 205, 110, 171, 153, 153}, { 93, 171, 85, 63, 155}, { 175, 95, 170, 205, 59}, { 157, 207, 63, 95, 171}, { 155, 157, 207, 175, 155}, { 87, 55, 159, 87, 51} } },
    };

    /// <summary>
    /// Reads db.Count, so it follows the list as entries are added or removed. With the 99 entries
    /// above it returns 99, and room numbers 1 through that count are the ones getRoom can look up
    /// without throwing.
    /// </summary>
    public int getRoomCount() { return db.Count; } // 최대 방 개수
    /// <summary>
    /// A fixed 0 that does not depend on the room list. It is separate from the coin field on each
    /// room: every entry in db has coin = 10, so the 99 rooms add up to 990 in those fields, and
    /// none of that feeds into this value.
    /// </summary>
    public int getUnlockCoin() { return 0; } // 잠금해제 비용
    /// <summary>
    /// A literal, not computed from db. Every one of the 99 entries has star = 1, so summing star
    /// over the list gives 99 × 1 = 99, which equals this value. Adding, removing or re-rating
    /// rooms changes that sum but not this number, so the two have to be updated together.
    /// </summary>
    public int getStarCount() { return 99; } // 최대 획득 가능 별 개수

	/// <summary>
	/// Turns the 1-based room number into a list index by subtracting one. For example, room_no 1
	/// returns db[0], the first 3 by 4 room, and room_no 99 returns db[98], the last 5 by 8 room.
	/// With no range check here, room_no 0 gives index -1 and room_no 100 gives index 99, and
	/// List&lt;T&gt; throws ArgumentOutOfRangeException for both. A room's number is its position
	/// in db plus one, so inserting or reordering entries renumbers every room after that point. C#
	/// only forces each data grid to be rectangular, so nothing checks that width and height match
	/// the grid.
	/// </summary>
	public Def.RoomData getRoom(int room_no) { return db[room_no - 1]; }
}
