/*
 * Holds an in-code table of rooms for one house and exposes it, with fixed metadata, through the
 * HouseInterface methods. Callers read descriptive strings, unlock requirements and counts from
 * the getters, then fetch individual rooms by a one-based number through getRoom, which indexes
 * the list built when the object is created. Nothing is computed or changed after creation; the
 * only outside access is the sprite load in getPic.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Implements HouseInterface with values hard-coded for this single house; getRoomCount and getRoom
/// are the only members that read the db list, and every other getter returns a literal or loads
/// the house picture.
/// </summary>
public class House1DB : HouseInterface
{

    /// <summary>
    /// Thirty rooms, each with star=1, coin=10 and theme "classic", ordered by growing size from
    /// 2x2 up to 4x6. In every entry the data array has height rows of width columns, so a
    /// width=3,height=4 room carries four rows of three values; an added room must keep those two
    /// fields matching its array's shape. A room's list position is its number minus one, so
    /// inserting or reordering entries renumbers every later room.
    /// </summary>
    private List<Def.RoomData> db = new List<Def.RoomData> {
		        new Def.RoomData(){ star=1,width=2,height=2,coin=10,theme="classic",data = new int[,] {
    { 85, 170 },
    { 204, 51 }}},
 		new Def.RoomData(){ star=1,width=2,height=2,coin=10,theme="classic",data = new int[,] {
            { 153, 153 },
            { 85, 51 }}},
 		new Def.RoomData(){ star=1,width=2,height=2,coin=10,theme="classic",data = new int[,] {
            { 204, 170 },
            { 153, 85 }}},
 		new Def.RoomData(){ star=1,width=3,height=3,coin=10,theme="classic",data = new int[,] {
            { 153, 204, 170 },
            { 85, 51, 153 },
            { 204, 102, 51 }}},
 		new Def.RoomData(){ star=1,width=3,height=3,coin=10,theme="classic",data = new int[,] {
            { 153, 204, 170 },
            { 153, 153, 153 },
            { 85, 51, 153 }}},
 		new Def.RoomData(){ star=1,width=3,height=3,coin=10,theme="classic",data = new int[,] {
            { 102, 102, 170 },
            { 204, 170, 153 },
            { 51, 85, 51 }}},
 		new Def.RoomData(){ star=1,width=3,height=3,coin=10,theme="classic",data = new int[,] {
            { 157, 206, 59 },
            { 153, 93, 171 },
            { 85, 103, 51 }}},
 		new Def.RoomData(){ star=1,width=3,height=3,coin=10,theme="classic",data = new int[,] {
            { 204, 110, 51 },
            { 85, 111, 170 },
            { 102, 103, 51 }}},
 		new Def.RoomData(){ star=1,width=3,height=3,coin=10,theme="classic",data = new int[,] {
            { 85, 174, 155 },
            { 204, 63, 155 },
            { 85, 103, 51 }}},
 		new Def.RoomData(){ star=1,width=3,height=3,coin=10,theme="classic",data = new int[,] {
            { 93, 170, 153 },
            { 205, 63, 155 },
            { 85, 103, 51 }}},
 		new Def.RoomData(){ star=1,width=3,height=3,coin=10,theme="classic",data = new int[,] {
            { 204, 174, 155 },
            { 157, 159, 155 },
            { 153, 85, 51 }}},
 		new Def.RoomData(){ star=1,width=3,height=4,coin=10,theme="classic",data = new int[,] {
            { 157, 206, 170 },
            { 153, 153, 153 },
            { 95, 63, 155 },
            { 103, 103, 51 }}},
 		new Def.RoomData(){ star=1,width=3,height=4,coin=10,theme="classic",data = new int[,] {
            { 110, 102, 171 },
            { 205, 174, 155 },
            { 153, 93, 51 },
            { 85, 103, 102 }}},
 		new Def.RoomData(){ star=1,width=3,height=5,coin=10,theme="classic",data = new int[,] {
            { 204, 110, 170 },
            { 157, 207, 59 },
            { 51, 153, 205 },
            { 204, 63, 155 },
            { 85, 103, 55 }}},
 		new Def.RoomData(){ star=1,width=3,height=5,coin=10,theme="classic",data = new int[,] {
            { 204, 110, 170 },
            { 157, 207, 63 },
            { 153, 153, 205 },
            { 157, 95, 63 },
            { 85, 103, 171 }}},
 		new Def.RoomData(){ star=1,width=4,height=4,coin=10,theme="classic",data = new int[,] {
            { 204, 63, 95, 170 },
            { 93, 171, 205, 59 },
            { 205, 63, 95, 171 },
            { 85, 103, 103, 51 }}},
 		new Def.RoomData(){ star=1,width=4,height=4,coin=10,theme="classic",data = new int[,] {
            { 204, 174, 95, 170 },
            { 51, 93, 175, 159 },
            { 204, 103, 59, 153 },
            { 85, 102, 103, 51 }}},
 		new Def.RoomData(){ star=1,width=4,height=4,coin=10,theme="classic",data = new int[,] {
            { 204, 63, 95, 170 },
            { 157, 207, 175, 155 },
            { 157, 159, 155, 153 },
            { 85, 51, 93, 51 }}},
 		new Def.RoomData(){ star=1,width=4,height=4,coin=10,theme="classic",data = new int[,] {
            { 204, 174, 87, 170 },
            { 157, 87, 110, 59 },
            { 85, 110, 103, 171 },
            { 102, 103, 102, 55 }}},
 		new Def.RoomData(){ star=1,width=4,height=4,coin=10,theme="classic",data = new int[,] {
            { 93, 102, 111, 170 },
            { 205, 110, 175, 155 },
            { 93, 175, 155, 153 },
            { 103, 51, 93, 51 }}},
 		new Def.RoomData(){ star=1,width=4,height=5,coin=10,theme="classic",data = new int[,] {
            { 204, 110, 110, 170 },
            { 93, 175, 207, 51 },
            { 171, 153, 85, 170 },
            { 157, 155, 204, 59 },
            { 87, 55, 87, 171 }}},
 		new Def.RoomData(){ star=1,width=4,height=5,coin=10,theme="classic",data = new int[,] {
            { 85, 110, 111, 170 },
            { 204, 103, 175, 155 },
            { 93, 170, 85, 59 },
            { 205, 63, 206, 171 },
            { 85, 103, 55, 87 }}},
 		new Def.RoomData(){ star=1,width=4,height=5,coin=10,theme="classic",data = new int[,] {
            { 204, 174, 207, 59 },
            { 157, 155, 93, 171 },
            { 63, 159, 207, 59 },
            { 205, 59, 85, 171 },
            { 85, 103, 102, 51 }}},
 		new Def.RoomData(){ star=1,width=4,height=5,coin=10,theme="classic",data = new int[,] {
            { 204, 63, 206, 170 },
            { 93, 171, 157, 159 },
            { 205, 63, 155, 153 },
            { 157, 207, 55, 155 },
            { 85, 51, 204, 59 }}},
 		new Def.RoomData(){ star=1,width=4,height=5,coin=10,theme="classic",data = new int[,] {
            { 204, 175, 159, 206 },
            { 157, 95, 59, 153 },
            { 93, 175, 207, 59 },
            { 207, 51, 93, 171 },
            { 85, 102, 103, 51 }}},
 		new Def.RoomData(){ star=1,width=4,height=6,coin=10,theme="classic",data = new int[,] {
            { 204, 170, 85, 170 },
            { 159, 95, 170, 153 },
            { 85, 171, 157, 155 },
            { 204, 63, 95, 59 },
            { 157, 207, 175, 207 },
            { 85, 55, 87, 51 }}},
 		new Def.RoomData(){ star=1,width=4,height=6,coin=10,theme="classic",data = new int[,] {
            { 204, 102, 110, 170 },
            { 93, 170, 205, 59 },
            { 205, 63, 87, 175 },
            { 157, 207, 170, 153 },
            { 93, 51, 157, 155 },
            { 103, 102, 55, 87 }}},
 		new Def.RoomData(){ star=1,width=4,height=6,coin=10,theme="classic",data = new int[,] {
            { 204, 174, 206, 170 },
            { 159, 95, 51, 153 },
            { 85, 171, 204, 59 },
            { 174, 159, 95, 171 },
            { 157, 155, 205, 59 },
            { 85, 55, 87, 171 }}},
 		new Def.RoomData(){ star=1,width=4,height=6,coin=10,theme="classic",data = new int[,] {
            { 204, 174, 206, 170 },
            { 157, 155, 157, 87 },
            { 153, 157, 95, 170 },
            { 157, 95, 171, 157 },
            { 93, 175, 159, 155 },
            { 103, 59, 85, 51 }}},
 		new Def.RoomData(){ star=1,width=4,height=6,coin=10,theme="classic",data = new int[,] {
            { 204, 111, 102, 170 },
            { 153, 205, 174, 87 },
            { 93, 55, 95, 170 },
            { 111, 174, 207, 59 },
            { 205, 51, 93, 175 },
            { 85, 102, 103, 51 }}}
	};

    /// <summary>
    /// The field initializer fills the room list before this body runs, so each instance gets its
    /// own list and nothing else needs setting up.
    /// </summary>
    public House1DB()
    {

    }

    public string getName()
    {
        return "Tutorial";
    }
    public string getShortName()
    {
        return "easy-1";
    }
    public string getTheme()
    {
        // Matches the theme field of every entry in db; changing one without the other leaves the
        // house and its rooms disagreeing.
        return "classic";
    }
    public string getHouseRank()
    {
        return "tutorial";
    }

    /// <summary>
    /// The path is resolved under a Unity Resources folder and loaded again on every call, with no
    /// caching here; Unity returns null when no sprite exists at that path, so callers should
    /// handle a missing picture.
    /// </summary>
    public Sprite getPic()
    {
        return Resources.Load<Sprite>("_ui/house/house1");
    }

    /// <summary>
    /// Returns a fixed zero, as do getRequireStar and getUnlockCoin, so none of these three values
    /// depends on the room table.
    /// </summary>
    public int getRequireHouse()
    {
        return 0;
    }
    public int getRequireStar()
    {
        return 0;
    }

    /// <summary>
    /// A constant house number, not derived from anything in this class; it must be kept in step by
    /// hand if houses are renumbered.
    /// </summary>
    public int getNextHouse()
    {
        return 2;
    }
    /// <summary>
    /// Reports the live list length, 30 with the current table, so it follows any room added or
    /// removed, unlike getStarCount.
    /// </summary>
    public int getRoomCount()
    {
        return db.Count;
    }
    public int getUnlockCoin()
    {
        return 0;
    }
    /// <summary>
    /// A constant, not computed: it equals 30 rooms times star=1 today, but editing the table or a
    /// room's star value will not update it.
    /// </summary>
    public int getStarCount()
    {
        return 30;
    }

    /// <summary>
    /// room_no is one-based: room 1 maps to db[0] and room 30 to db[29]. A value of 0 or less, or
    /// above getRoomCount, makes the List indexer throw ArgumentOutOfRangeException, so callers
    /// must pass a number in that range.
    /// </summary>
    public Def.RoomData getRoom(int room_no)
    {
        return db[room_no - 1];
    }
}
