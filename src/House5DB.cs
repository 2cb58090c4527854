/*
 * Supplies one fixed pack of grid rooms, together with the pack's descriptive settings, to code
 * that works through HouseInterface. The rooms live in a single list that is built when an
 * instance is constructed. getRoomCount and getRoom read that list, and every other getter returns
 * a literal or loads one sprite. A caller first gets the count and then asks for rooms numbered 1
 * through that count. getRoom turns the number into a list index by subtracting one. Nothing here
 * keeps track of progress or hands out rooms in any order of its own, so sequencing is up to the
 * caller.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Implements HouseInterface only through public getters, and none of them takes part in
/// construction or needs a setup call. The one piece of state is the db list, which is filled by
/// its field initializer before any getter can run. A getter can therefore be called on a new
/// instance straight away, in any order, with the same result each time. Apart from db.Count and
/// the db lookup in getRoom, each getter returns a literal. Changing the room list does not change
/// those literals, and changing a literal does not change the list.
/// </summary>
public class House5DB : HouseInterface
{
    /// <summary>
    /// The room list for this pack. A room's number is its 1-based position in this initializer, so
    /// list order is part of the data, not a detail of layout. Entries are grouped by grid size,
    /// and the groups run in order of rising cell count: 4×6 (24 cells), 5×5 (25), 4×7 (28), 5×6
    /// (30), 5×7 (35), 6×6 (36), 5×8 (40), 6×7 (42), 5×9 (45), 6×8 (48), 7×7 (49), 6×9 (54), then
    /// 7×8 (56). Room 1 is the first 4×6 entry and the last room is the final 7×8 entry, so higher
    /// room numbers never have fewer cells than lower ones. A new room keeps that progression only
    /// if it goes into the group for its size. Because this is an instance field initializer, every
    /// House5DB that is constructed builds its own full list and all of its arrays again. The list
    /// is never changed after construction, so getRoomCount() is fixed for the
    /// life of an instance.
    /// </summary>
    private List<Def.RoomData>
        db = new List<Def.RoomData>
        {
            new Def.RoomData
            {
                // Each entry sets its properties through an object initializer, and data is a C#
                // rectangular int array whose first index is the row and whose second is the
                // column. In this entry the six inner brace groups are rows and each holds four
                // values, so data.GetLength(0) is 6, which matches height, and data.GetLength(1)
                // is 4, which matches width. For example, data[0, 3] is 174 and data[5, 0] is 85.
                // The compiler rejects ragged rows inside one new[,] initializer, but nothing
                // checks that width and height agree with the array's shape. Anyone editing an
                // entry has to keep the row count equal to height and the row length equal to
                // width by hand.
                star = 2, width = 4, height = 6, coin = 20, theme = "classic", data = new[,]
                {
                    {110, 102, 110, 174}, {111, 102, 175, 155}, {205, 110, 55, 155}, {93, 103, 174, 155},
                    {205, 110, 55, 155}, {85, 103, 102, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 4, height = 6, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 174, 206, 110}, {155, 153, 93, 171}, {157, 95, 111, 51}, {93, 171, 205, 170},
                    {175, 95, 63, 155}, {85, 103, 103, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 4, height = 6, coin = 20, theme = "classic", data = new[,]
                {
                    {205, 170, 204, 170}, {157, 155, 157, 155}, {157, 155, 157, 155}, {157, 87, 63, 155},
                    {93, 170, 205, 59}, {205, 55, 87, 171}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 4, height = 6, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 110, 102, 174}, {85, 111, 170, 153}, {110, 171, 157, 155}, {205, 63, 159, 155},
                    {157, 207, 63, 155}, {85, 55, 207, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 4, height = 6, coin = 20, theme = "classic", data = new[,]
                {
                    {93, 102, 174, 155}, {205, 174, 159, 155}, {157, 87, 63, 155}, {93, 170, 205, 51},
                    {205, 55, 95, 170}, {93, 102, 103, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 4, height = 6, coin = 20, theme = "classic", data = new[,]
                {
                    {102, 111, 110, 170}, {204, 111, 175, 155}, {93, 175, 95, 51}, {205, 63, 207, 170},
                    {93, 111, 63, 155}, {103, 103, 103, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 4, height = 6, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 110, 110, 170}, {63, 207, 103, 63}, {175, 155, 204, 175}, {157, 159, 159, 155},
                    {157, 95, 55, 155}, {85, 103, 102, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 4, height = 6, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 110, 110, 59}, {93, 103, 111, 171}, {205, 110, 111, 59}, {93, 175, 207, 175},
                    {205, 51, 153, 157}, {85, 102, 55, 155}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 4, height = 6, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 110, 110, 110}, {93, 103, 111, 171}, {205, 110, 175, 155}, {85, 171, 85, 59},
                    {170, 93, 110, 171}, {85, 103, 103, 59}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 4, height = 6, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 174, 206, 170}, {157, 155, 153, 153}, {157, 95, 63, 155}, {95, 103, 175, 155},
                    {111, 110, 55, 155}, {205, 103, 102, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 4, height = 6, coin = 20, theme = "classic", data = new[,]
                {
                    {206, 110, 174, 206}, {93, 171, 153, 153}, {205, 63, 95, 51}, {85, 111, 175, 206},
                    {204, 111, 59, 153}, {85, 103, 103, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 4, height = 6, coin = 20, theme = "classic", data = new[,]
                {
                    {110, 110, 110, 171}, {205, 175, 207, 51}, {153, 157, 95, 170}, {51, 157, 207, 51},
                    {204, 63, 95, 174}, {85, 103, 103, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 4, height = 6, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 59, 93, 174}, {157, 207, 175, 155}, {157, 155, 157, 155}, {157, 155, 93, 51},
                    {153, 85, 111, 170}, {93, 102, 103, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 4, height = 6, coin = 20, theme = "classic", data = new[,]
                {
                    {205, 110, 110, 170}, {157, 207, 171, 93}, {85, 59, 93, 171}, {204, 175, 207, 51},
                    {157, 159, 95, 170}, {51, 85, 103, 59}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 4, height = 6, coin = 20, theme = "classic", data = new[,]
                {
                    {174, 207, 110, 170}, {157, 159, 207, 51}, {85, 59, 157, 206}, {204, 175, 159, 155},
                    {153, 85, 63, 155}, {87, 102, 103, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 4, height = 6, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 110, 102, 170}, {93, 103, 174, 155}, {205, 170, 157, 155}, {157, 95, 63, 155},
                    {93, 171, 205, 55}, {103, 63, 87, 170}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 4, height = 6, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 174, 206, 171}, {63, 87, 59, 153}, {205, 110, 111, 51}, {93, 103, 111, 170},
                    {205, 110, 175, 155}, {85, 175, 95, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 4, height = 6, coin = 20, theme = "classic", data = new[,]
                {
                    {157, 206, 174, 155}, {157, 159, 159, 155}, {153, 153, 93, 51}, {159, 95, 111, 170},
                    {157, 207, 171, 153}, {85, 51, 85, 55}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 4, height = 6, coin = 20, theme = "classic", data = new[,]
                {
                    {93, 170, 204, 174}, {205, 63, 159, 155}, {157, 207, 63, 159}, {93, 55, 207, 51},
                    {205, 174, 95, 170}, {51, 85, 103, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 4, height = 6, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 102, 110, 170}, {157, 206, 103, 59}, {157, 95, 102, 111}, {157, 207, 102, 111},
                    {157, 95, 110, 175}, {93, 103, 103, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 4, height = 6, coin = 20, theme = "classic", data = new[,]
                {
                    {110, 170, 204, 170}, {207, 63, 159, 155}, {93, 103, 55, 155}, {205, 102, 110, 63},
                    {157, 206, 111, 171}, {85, 51, 205, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 4, height = 6, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 110, 111, 51}, {157, 207, 175, 206}, {157, 155, 157, 159}, {157, 155, 85, 59},
                    {157, 87, 110, 171}, {85, 102, 103, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 4, height = 6, coin = 20, theme = "classic", data = new[,]
                {
                    {102, 110, 110, 174}, {204, 111, 111, 55}, {157, 207, 175, 206}, {157, 155, 85, 59},
                    {157, 87, 110, 171}, {85, 102, 103, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 4, height = 6, coin = 20, theme = "classic", data = new[,]
                {
                    {205, 171, 204, 170}, {157, 87, 63, 87}, {93, 110, 103, 170}, {111, 103, 174, 155},
                    {205, 110, 63, 155}, {85, 103, 103, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 5, height = 5, coin = 20, theme = "classic", data = new[,]
                {
                    {174, 206, 174, 206, 170}, {93, 55, 155, 157, 155}, {205, 170, 93, 55, 155}, {157, 159, 207, 174, 155},
                    {157, 87, 55, 87, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 5, height = 5, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 174, 206, 110, 59}, {157, 155, 85, 111, 171}, {157, 95, 110, 171, 153}, {157, 207, 175, 159, 155},
                    {85, 51, 157, 87, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 5, height = 5, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 174, 95, 111, 170}, {157, 159, 207, 111, 51}, {153, 157, 159, 207, 170}, {157, 95, 51, 157, 155},
                    {85, 103, 102, 55, 87}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 5, height = 5, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 174, 159, 206, 171}, {157, 155, 157, 155, 153}, {157, 155, 153, 153, 153}, {159, 159, 87, 63, 155},
                    {157, 87, 102, 103, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 5, height = 5, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 110, 174, 206, 59}, {157, 207, 59, 93, 171}, {153, 93, 175, 207, 59}, {85, 175, 155, 85, 175},
                    {102, 55, 87, 102, 59}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 5, height = 5, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 174, 87, 175, 155}, {157, 87, 110, 63, 155}, {157, 206, 111, 175, 155}, {157, 159, 207, 59, 153},
                    {85, 59, 85, 103, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 5, height = 5, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 111, 110, 110, 59}, {157, 207, 175, 207, 171}, {85, 59, 85, 59, 153}, {206, 111, 110, 175, 155},
                    {85, 103, 175, 87, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 5, height = 5, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 110, 63, 206, 170}, {157, 207, 111, 63, 155}, {93, 51, 205, 103, 59}, {205, 110, 63, 206, 171},
                    {85, 103, 103, 51, 85}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 5, height = 5, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 174, 159, 206, 170}, {157, 155, 93, 55, 155}, {63, 159, 207, 110, 55}, {205, 51, 93, 111, 170},
                    {85, 102, 103, 103, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 5, height = 5, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 110, 110, 102, 171}, {93, 103, 111, 170, 153}, {103, 110, 111, 63, 155}, {204, 111, 111, 175, 155},
                    {85, 103, 175, 87, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 5, height = 5, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 110, 110, 174, 155}, {93, 103, 171, 157, 155}, {205, 110, 63, 159, 155}, {95, 175, 207, 63, 155},
                    {205, 51, 85, 111, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 5, height = 5, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 174, 95, 174, 155}, {157, 95, 111, 59, 153}, {85, 171, 205, 111, 51}, {204, 63, 95, 103, 170},
                    {85, 103, 111, 102, 55}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 5, height = 5, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 110, 63, 206, 171}, {157, 207, 175, 155, 153}, {85, 59, 157, 159, 159}, {204, 111, 59, 153, 153},
                    {85, 103, 103, 51, 85}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 5, height = 5, coin = 20, theme = "classic", data = new[,]
                {
                    {157, 206, 174, 206, 171}, {157, 155, 157, 159, 155}, {157, 155, 157, 155, 153}, {153, 153, 153, 157, 155},
                    {87, 55, 87, 51, 85}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 5, height = 5, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 110, 110, 110, 171}, {93, 171, 205, 175, 155}, {111, 51, 153, 157, 159}, {205, 110, 63, 155, 153},
                    {85, 103, 175, 87, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 5, height = 5, coin = 20, theme = "classic", data = new[,]
                {
                    {206, 102, 170, 204, 170}, {95, 174, 155, 157, 155}, {205, 59, 93, 63, 155}, {85, 111, 103, 175, 155},
                    {102, 103, 102, 55, 155}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 5, height = 5, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 110, 102, 174, 206}, {157, 207, 174, 155, 153}, {157, 159, 159, 159, 155}, {159, 155, 157, 155, 153},
                    {85, 55, 159, 95, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 5, height = 5, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 110, 110, 171, 204}, {85, 175, 207, 55, 155}, {206, 55, 95, 102, 59}, {157, 206, 111, 110, 171},
                    {85, 55, 207, 103, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 5, height = 5, coin = 20, theme = "classic", data = new[,]
                {
                    {93, 170, 205, 174, 206}, {205, 63, 155, 93, 55}, {93, 175, 95, 111, 170}, {205, 63, 207, 175, 155},
                    {85, 103, 51, 85, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 5, height = 5, coin = 20, theme = "classic", data = new[,]
                {
                    {93, 110, 110, 110, 170}, {207, 175, 207, 175, 155}, {153, 157, 155, 93, 51}, {157, 95, 55, 207, 170},
                    {85, 103, 102, 63, 155}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 5, height = 5, coin = 20, theme = "classic", data = new[,]
                {
                    {110, 110, 110, 110, 170}, {205, 103, 111, 103, 59}, {153, 204, 171, 204, 171}, {157, 159, 95, 63, 155},
                    {85, 63, 207, 103, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 5, height = 5, coin = 20, theme = "classic", data = new[,]
                {
                    {205, 171, 93, 174, 155}, {153, 93, 111, 59, 153}, {93, 103, 111, 175, 155}, {205, 110, 111, 59, 153},
                    {85, 103, 103, 103, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 5, height = 5, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 170, 204, 174, 206}, {159, 159, 159, 159, 155}, {157, 155, 153, 85, 59}, {157, 159, 95, 110, 171},
                    {157, 87, 111, 103, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 5, height = 5, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 110, 110, 110, 59}, {159, 207, 111, 103, 171}, {93, 55, 207, 174, 155}, {205, 102, 59, 157, 155},
                    {85, 102, 175, 87, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 4, height = 7, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 110, 110, 170}, {93, 103, 175, 95}, {205, 170, 93, 175}, {157, 87, 175, 155},
                    {93, 170, 153, 153}, {205, 63, 159, 155}, {85, 175, 87, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 4, height = 7, coin = 20, theme = "classic", data = new[,]
                {
                    {174, 159, 206, 170}, {157, 95, 63, 155}, {85, 175, 207, 59}, {204, 59, 93, 171},
                    {85, 111, 175, 155}, {204, 111, 59, 157}, {85, 103, 103, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 4, height = 7, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 174, 206, 170}, {157, 87, 63, 155}, {153, 204, 171, 153}, {63, 159, 159, 155},
                    {103, 63, 159, 155}, {204, 111, 63, 155}, {87, 103, 111, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 4, height = 7, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 170, 204, 170}, {157, 155, 157, 159}, {55, 87, 63, 159}, {204, 170, 205, 59},
                    {157, 87, 63, 207}, {157, 206, 175, 155}, {85, 55, 87, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 4, height = 7, coin = 20, theme = "classic", data = new[,]
                {
                    {110, 174, 206, 170}, {207, 59, 157, 155}, {157, 207, 59, 157}, {93, 55, 207, 59},
                    {205, 170, 85, 171}, {157, 95, 174, 155}, {85, 175, 87, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 4, height = 7, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 59, 205, 174}, {93, 175, 155, 153}, {205, 59, 157, 155}, {93, 175, 159, 95},
                    {205, 59, 85, 171}, {157, 207, 174, 155}, {85, 51, 85, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 4, height = 7, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 110, 110, 170}, {157, 207, 111, 51}, {157, 159, 207, 170}, {157, 95, 63, 155},
                    {85, 175, 207, 59}, {204, 63, 159, 207}, {85, 175, 87, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 4, height = 7, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 174, 206, 170}, {157, 95, 55, 155}, {157, 207, 174, 95}, {157, 155, 93, 171},
                    {85, 63, 207, 51}, {204, 175, 95, 170}, {157, 87, 103, 59}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 4, height = 7, coin = 20, theme = "classic", data = new[,]
                {
                    {205, 110, 110, 170}, {63, 207, 111, 51}, {205, 63, 207, 170}, {157, 207, 63, 155},
                    {93, 51, 205, 51}, {205, 174, 95, 170}, {55, 87, 111, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 4, height = 7, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 110, 110, 174}, {157, 207, 171, 153}, {157, 155, 157, 159}, {93, 55, 155, 153},
                    {111, 102, 63, 155}, {175, 206, 175, 155}, {85, 55, 87, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 4, height = 7, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 170, 204, 170}, {157, 95, 55, 155}, {95, 111, 174, 155}, {207, 175, 155, 153},
                    {153, 93, 55, 155}, {93, 175, 206, 59}, {103, 51, 85, 171}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 4, height = 7, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 110, 111, 170}, {93, 175, 207, 59}, {175, 155, 93, 175}, {93, 55, 207, 59},
                    {205, 170, 85, 171}, {157, 95, 174, 155}, {85, 175, 87, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 4, height = 7, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 110, 110, 170}, {153, 205, 111, 51}, {55, 155, 205, 170}, {174, 95, 63, 159},
                    {87, 111, 171, 153}, {204, 111, 63, 155}, {85, 103, 103, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 4, height = 7, coin = 20, theme = "classic", data = new[,]
                {
                    {110, 174, 206, 170}, {207, 59, 157, 155}, {93, 175, 159, 155}, {205, 59, 157, 155},
                    {157, 207, 51, 93}, {157, 95, 102, 171}, {85, 111, 102, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 4, height = 7, coin = 20, theme = "classic", data = new[,]
                {
                    {110, 174, 206, 59}, {205, 51, 93, 171}, {157, 206, 175, 155}, {157, 155, 85, 51},
                    {159, 95, 110, 170}, {157, 207, 175, 155}, {85, 51, 85, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 4, height = 7, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 110, 174, 206}, {93, 175, 95, 51}, {205, 63, 207, 170}, {153, 205, 63, 155},
                    {93, 55, 207, 51}, {205, 174, 95, 170}, {55, 95, 103, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 4, height = 7, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 174, 206, 170}, {157, 159, 159, 95}, {153, 157, 95, 171}, {157, 95, 103, 59},
                    {157, 207, 102, 175}, {157, 87, 170, 157}, {85, 102, 55, 155}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 4, height = 7, coin = 20, theme = "classic", data = new[,]
                {
                    {206, 170, 93, 170}, {157, 95, 175, 155}, {93, 175, 95, 51}, {175, 95, 103, 174},
                    {157, 207, 174, 155}, {157, 155, 157, 155}, {85, 51, 85, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 4, height = 7, coin = 20, theme = "classic", data = new[,]
                {
                    {110, 174, 206, 110}, {207, 51, 93, 171}, {157, 206, 175, 155}, {157, 155, 157, 155},
                    {157, 155, 85, 59}, {153, 93, 102, 171}, {85, 103, 110, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 4, height = 7, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 63, 206, 170}, {93, 111, 63, 155}, {205, 103, 111, 51}, {93, 102, 111, 170},
                    {111, 110, 171, 153}, {205, 103, 63, 155}, {87, 102, 103, 59}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 4, height = 7, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 174, 95, 170}, {157, 95, 111, 59}, {157, 207, 111, 175}, {157, 159, 207, 51},
                    {93, 51, 157, 206}, {205, 110, 55, 155}, {85, 111, 102, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 4, height = 7, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 174, 206, 51}, {157, 155, 93, 170}, {157, 95, 175, 155}, {93, 171, 153, 153},
                    {171, 157, 95, 55}, {157, 95, 111, 170}, {87, 103, 103, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 4, height = 7, coin = 20, theme = "classic", data = new[,]
                {
                    {93, 174, 207, 170}, {205, 59, 157, 155}, {93, 175, 159, 155}, {205, 59, 157, 159},
                    {157, 207, 59, 153}, {157, 155, 205, 59}, {85, 51, 85, 171}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 4, height = 7, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 102, 110, 170}, {157, 206, 175, 155}, {157, 159, 87, 59}, {157, 95, 110, 175},
                    {93, 175, 207, 51}, {175, 159, 155, 204}, {85, 55, 95, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 5, height = 6, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 110, 110, 102, 171}, {93, 175, 207, 102, 59}, {205, 59, 153, 204, 171}, {63, 207, 63, 159, 155},
                    {175, 95, 111, 63, 155}, {85, 103, 103, 103, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 5, height = 6, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 110, 110, 110, 170}, {157, 207, 111, 103, 59}, {153, 93, 175, 206, 111}, {63, 207, 51, 93, 175},
                    {205, 59, 204, 175, 155}, {85, 103, 55, 87, 55}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 5, height = 6, coin = 20, theme = "classic", data = new[,]
                {
                    {206, 59, 157, 207, 170}, {93, 175, 155, 157, 155}, {205, 59, 157, 159, 155}, {153, 205, 51, 157, 155},
                    {157, 87, 110, 63, 155}, {85, 102, 103, 103, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 5, height = 6, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 110, 175, 159, 155}, {157, 207, 51, 157, 155}, {153, 85, 170, 157, 155}, {95, 174, 95, 59, 153},
                    {205, 63, 207, 175, 155}, {85, 103, 51, 85, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 5, height = 6, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 174, 159, 206, 170}, {63, 155, 85, 63, 155}, {205, 63, 206, 175, 155}, {159, 207, 63, 155, 153},
                    {157, 159, 207, 63, 159}, {85, 51, 85, 103, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 5, height = 6, coin = 20, theme = "classic", data = new[,]
                {
                    {157, 207, 174, 206, 170}, {93, 55, 159, 159, 159}, {205, 110, 51, 153, 153}, {157, 207, 174, 159, 95},
                    {153, 153, 157, 95, 171}, {85, 55, 87, 103, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 5, height = 6, coin = 20, theme = "classic", data = new[,]
                {
                    {157, 206, 102, 110, 170}, {93, 51, 204, 175, 155}, {207, 110, 55, 155, 153}, {157, 207, 102, 63, 155},
                    {157, 95, 110, 111, 59}, {85, 103, 103, 103, 103}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 5, height = 6, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 102, 175, 206, 170}, {93, 170, 153, 157, 155}, {205, 63, 159, 159, 155}, {93, 175, 155, 157, 95},
                    {175, 159, 159, 95, 171}, {85, 55, 87, 103, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 5, height = 6, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 110, 174, 206, 59}, {63, 207, 59, 85, 171}, {205, 63, 207, 110, 51}, {157, 207, 63, 207, 170},
                    {153, 93, 111, 63, 155}, {85, 111, 103, 111, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 5, height = 6, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 63, 95, 110, 170}, {157, 207, 111, 103, 59}, {157, 159, 207, 110, 175}, {157, 87, 55, 207, 51},
                    {153, 204, 174, 95, 170}, {93, 55, 87, 103, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 5, height = 6, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 110, 110, 174, 155}, {159, 207, 111, 51, 153}, {157, 159, 207, 110, 59}, {159, 155, 157, 207, 171},
                    {153, 85, 63, 155, 153}, {85, 102, 103, 55, 87}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 5, height = 6, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 111, 110, 110, 170}, {95, 111, 103, 171, 93}, {175, 207, 170, 93, 171}, {157, 155, 93, 175, 155},
                    {153, 93, 175, 159, 155}, {85, 103, 51, 85, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 5, height = 6, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 110, 63, 206, 174}, {85, 111, 111, 51, 153}, {204, 175, 207, 174, 155}, {157, 95, 63, 159, 155},
                    {93, 175, 207, 63, 155}, {103, 51, 85, 103, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 5, height = 6, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 102, 110, 110, 170}, {63, 206, 111, 111, 51}, {205, 63, 207, 103, 110}, {157, 207, 59, 204, 171},
                    {153, 93, 111, 51, 153}, {85, 103, 103, 102, 59}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 5, height = 6, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 110, 174, 206, 170}, {85, 175, 87, 63, 95}, {204, 63, 206, 111, 171}, {85, 171, 157, 207, 59},
                    {204, 63, 155, 157, 207}, {93, 103, 55, 87, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 5, height = 6, coin = 20, theme = "classic", data = new[,]
                {
                    {93, 174, 206, 110, 174}, {205, 59, 157, 207, 59}, {159, 207, 51, 93, 171}, {157, 155, 204, 171, 153},
                    {153, 153, 157, 95, 59}, {85, 55, 87, 103, 171}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 5, height = 6, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 111, 110, 102, 174}, {93, 103, 111, 170, 153}, {175, 206, 111, 63, 155}, {153, 153, 205, 175, 155},
                    {157, 159, 155, 157, 155}, {85, 55, 159, 87, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 5, height = 6, coin = 20, theme = "classic", data = new[,]
                {
                    {174, 206, 110, 110, 170}, {93, 55, 207, 175, 159}, {205, 174, 155, 157, 155}, {153, 157, 155, 93, 51},
                    {157, 155, 93, 111, 170}, {51, 85, 103, 103, 59}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 5, height = 6, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 102, 111, 110, 170}, {157, 206, 103, 111, 51}, {157, 95, 110, 111, 170}, {85, 111, 175, 207, 59},
                    {204, 175, 159, 159, 207}, {55, 87, 55, 87, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 5, height = 6, coin = 20, theme = "classic", data = new[,]
                {
                    {205, 170, 204, 175, 206}, {157, 155, 157, 87, 59}, {157, 95, 59, 204, 171}, {153, 205, 111, 55, 155},
                    {157, 95, 171, 204, 59}, {85, 103, 55, 87, 171}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 5, height = 6, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 110, 174, 207, 59}, {157, 207, 59, 93, 171}, {153, 93, 175, 207, 59}, {63, 207, 51, 93, 171},
                    {205, 59, 204, 175, 155}, {85, 103, 63, 87, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 5, height = 6, coin = 20, theme = "classic", data = new[,]
                {
                    {205, 174, 206, 110, 170}, {157, 95, 51, 205, 51}, {157, 207, 174, 95, 170}, {55, 159, 95, 103, 59},
                    {174, 95, 111, 110, 171}, {87, 103, 103, 103, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 5, height = 6, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 174, 95, 110, 170}, {157, 159, 207, 103, 59}, {157, 95, 51, 204, 175}, {157, 207, 110, 63, 155},
                    {157, 155, 205, 175, 159}, {85, 55, 155, 85, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 5, height = 6, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 110, 174, 206, 110}, {157, 207, 59, 85, 175}, {153, 93, 111, 102, 59}, {157, 207, 111, 102, 111},
                    {153, 93, 111, 110, 171}, {85, 111, 103, 103, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 5, height = 7, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 110, 110, 174, 206}, {157, 207, 175, 87, 59}, {85, 59, 93, 102, 171}, {204, 111, 111, 102, 59},
                    {85, 175, 207, 110, 111}, {204, 51, 85, 111, 171}, {87, 102, 102, 103, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 5, height = 7, coin = 20, theme = "classic", data = new[,]
                {
                    {174, 206, 110, 174, 206}, {153, 93, 171, 157, 155}, {85, 175, 159, 95, 51}, {204, 51, 93, 111, 170},
                    {87, 174, 207, 103, 59}, {204, 63, 95, 102, 171}, {85, 103, 103, 102, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 5, height = 7, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 174, 159, 207, 170}, {157, 95, 51, 157, 159}, {93, 171, 204, 63, 155}, {205, 63, 159, 207, 51},
                    {85, 175, 159, 95, 170}, {204, 63, 155, 205, 59}, {85, 103, 55, 87, 171}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 5, height = 7, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 110, 102, 110, 170}, {93, 111, 174, 207, 59}, {205, 111, 51, 93, 175}, {93, 171, 204, 171, 153},
                    {175, 159, 159, 87, 59}, {157, 155, 93, 110, 175}, {85, 55, 207, 103, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 5, height = 7, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 111, 110, 110, 59}, {85, 111, 175, 207, 171}, {204, 175, 95, 59, 153}, {153, 85, 175, 207, 51},
                    {63, 206, 63, 87, 170}, {205, 63, 207, 174, 155}, {85, 103, 55, 87, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 5, height = 7, coin = 20, theme = "classic", data = new[,]
                {
                    {170, 205, 102, 110, 170}, {157, 159, 206, 103, 59}, {85, 63, 155, 204, 171}, {204, 175, 159, 159, 155},
                    {157, 155, 85, 63, 155}, {157, 95, 110, 111, 59}, {85, 103, 103, 103, 171}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 5, height = 7, coin = 20, theme = "classic", data = new[,]
                {
                    {205, 102, 110, 170, 204}, {157, 206, 175, 159, 155}, {157, 159, 159, 87, 59}, {85, 51, 93, 110, 171},
                    {174, 206, 175, 207, 59}, {157, 159, 155, 93, 171}, {85, 51, 85, 103, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 5, height = 7, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 111, 63, 206, 170}, {85, 111, 111, 63, 155}, {204, 111, 111, 103, 59}, {157, 207, 175, 206, 171},
                    {93, 51, 157, 159, 155}, {205, 174, 95, 51, 153}, {51, 93, 103, 102, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 5, height = 7, coin = 20, theme = "classic", data = new[,]
                {
                    {205, 110, 174, 206, 170}, {85, 171, 85, 63, 155}, {204, 55, 206, 175, 155}, {93, 170, 157, 87, 59},
                    {103, 63, 155, 204, 171}, {204, 171, 93, 63, 155}, {55, 87, 103, 103, 55}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 5, height = 7, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 174, 206, 102, 171}, {153, 153, 85, 174, 155}, {157, 155, 204, 59, 93}, {157, 155, 153, 205, 171},
                    {157, 95, 55, 155, 85}, {157, 207, 174, 95, 170}, {85, 55, 87, 103, 59}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 5, height = 7, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 110, 110, 110, 51}, {85, 111, 103, 111, 170}, {204, 175, 206, 171, 157}, {157, 95, 63, 95, 59},
                    {85, 175, 207, 111, 103}, {204, 59, 93, 111, 170}, {85, 103, 103, 103, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 5, height = 7, coin = 20, theme = "classic", data = new[,]
                {
                    {174, 207, 102, 110, 170}, {157, 95, 110, 175, 155}, {157, 207, 111, 51, 153}, {157, 159, 207, 170, 153},
                    {85, 59, 153, 93, 63}, {204, 175, 95, 103, 171}, {55, 87, 103, 102, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 5, height = 7, coin = 20, theme = "classic", data = new[,]
                {
                    {93, 110, 110, 110, 170}, {205, 175, 207, 111, 51}, {153, 157, 159, 207, 110}, {157, 95, 51, 93, 175},
                    {157, 207, 110, 111, 59}, {153, 85, 111, 103, 171}, {87, 102, 103, 102, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 5, height = 7, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 170, 157, 206, 170}, {153, 157, 155, 157, 159}, {159, 155, 85, 63, 155}, {157, 95, 170, 205, 59},
                    {157, 207, 51, 157, 207}, {157, 95, 110, 63, 155}, {85, 103, 103, 103, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 5, height = 7, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 110, 174, 206, 110}, {85, 175, 155, 85, 171}, {204, 63, 95, 102, 59}, {157, 207, 111, 110, 171},
                    {153, 93, 103, 171, 85}, {157, 207, 174, 95, 174}, {85, 51, 85, 103, 59}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 5, height = 7, coin = 20, theme = "classic", data = new[,]
                {
                    {206, 110, 55, 206, 170}, {93, 103, 174, 159, 155}, {207, 170, 157, 155, 93}, {157, 159, 155, 85, 171},
                    {153, 157, 95, 170, 153}, {157, 95, 103, 63, 155}, {85, 103, 102, 103, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 5, height = 7, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 102, 110, 170, 153}, {153, 204, 111, 63, 155}, {157, 87, 111, 103, 59}, {153, 204, 111, 110, 171},
                    {157, 95, 103, 175, 95}, {157, 207, 170, 93, 175}, {93, 55, 87, 103, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 5, height = 7, coin = 20, theme = "classic", data = new[,]
                {
                    {205, 174, 95, 110, 170}, {153, 93, 171, 205, 51}, {63, 207, 63, 95, 170}, {205, 63, 207, 175, 155},
                    {93, 175, 159, 155, 153}, {205, 51, 157, 159, 155}, {85, 102, 55, 87, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 5, height = 7, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 174, 159, 206, 170}, {159, 87, 63, 159, 159}, {153, 204, 111, 59, 153}, {157, 87, 171, 205, 59},
                    {85, 110, 55, 95, 171}, {204, 111, 110, 111, 59}, {85, 103, 103, 103, 103}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 5, height = 7, coin = 20, theme = "classic", data = new[,]
                {
                    {157, 206, 110, 102, 170}, {93, 51, 205, 110, 59}, {111, 174, 159, 207, 175}, {205, 59, 85, 59, 153},
                    {93, 111, 174, 207, 59}, {207, 103, 59, 85, 171}, {85, 102, 103, 102, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 5, height = 7, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 110, 110, 110, 170}, {153, 205, 111, 175, 155}, {159, 95, 175, 159, 155}, {85, 175, 155, 85, 59},
                    {174, 159, 87, 110, 171}, {153, 157, 206, 175, 155}, {85, 55, 159, 87, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 5, height = 7, coin = 20, theme = "classic", data = new[,]
                {
                    {153, 204, 170, 204, 170}, {159, 159, 155, 157, 155}, {157, 159, 95, 63, 155}, {85, 63, 207, 111, 51},
                    {204, 103, 63, 207, 170}, {157, 206, 171, 157, 155}, {87, 55, 87, 55, 155}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 5, height = 7, coin = 20, theme = "classic", data = new[,]
                {
                    {206, 174, 159, 206, 110}, {153, 93, 51, 93, 171}, {157, 207, 110, 175, 155}, {153, 93, 175, 95, 51},
                    {157, 207, 63, 207, 170}, {153, 85, 111, 63, 155}, {87, 102, 103, 103, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 5, height = 7, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 170, 85, 110, 170}, {157, 95, 102, 171, 157}, {157, 207, 174, 95, 55}, {153, 157, 155, 205, 170},
                    {93, 55, 95, 63, 155}, {205, 110, 111, 175, 155}, {85, 103, 175, 87, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 6, height = 6, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 110, 111, 59, 93, 170}, {93, 103, 111, 111, 175, 155}, {205, 110, 175, 207, 59, 157},
                    {93, 175, 159, 159, 207, 59}, {205, 59, 85, 51, 93, 171}, {85, 103, 102, 102, 103, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 6, height = 6, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 111, 102, 174, 206, 170}, {93, 171, 204, 63, 159, 95}, {205, 63, 95, 175, 95, 171},
                    {93, 171, 205, 63, 207, 59}, {205, 63, 95, 175, 95, 171}, {87, 103, 175, 87, 103, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 6, height = 6, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 110, 63, 95, 102, 174}, {153, 205, 111, 103, 110, 51}, {157, 87, 111, 170, 205, 170},
                    {85, 170, 205, 63, 159, 155}, {204, 63, 95, 111, 63, 155}, {87, 103, 103, 103, 103, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 6, height = 6, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 110, 174, 95, 110, 170}, {153, 205, 63, 207, 103, 59}, {157, 95, 175, 87, 110, 171},
                    {93, 175, 87, 110, 103, 59}, {207, 59, 204, 175, 206, 171}, {85, 103, 59, 85, 55, 87}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 6, height = 6, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 111, 170, 204, 110, 170}, {157, 207, 63, 95, 171, 153}, {157, 159, 207, 111, 63, 155},
                    {157, 95, 51, 205, 103, 59}, {93, 111, 174, 95, 102, 175}, {205, 103, 55, 207, 102, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 6, height = 6, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 170, 93, 110, 110, 170}, {157, 87, 111, 111, 175, 155}, {157, 206, 103, 175, 87, 59},
                    {85, 63, 206, 63, 206, 171}, {204, 111, 63, 207, 59, 153}, {85, 103, 103, 55, 207, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 6, height = 6, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 110, 110, 110, 174, 155}, {93, 111, 103, 175, 87, 59}, {175, 207, 174, 95, 110, 175},
                    {93, 51, 93, 175, 207, 59}, {205, 110, 111, 51, 93, 175}, {85, 103, 103, 102, 103, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 6, height = 6, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 170, 204, 110, 110, 170}, {159, 95, 63, 207, 111, 51}, {85, 111, 175, 87, 111, 170},
                    {204, 175, 95, 170, 205, 59}, {157, 95, 171, 157, 95, 171}, {85, 175, 95, 55, 207, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 6, height = 6, coin = 20, theme = "classic", data = new[,]
                {
                    {157, 206, 175, 206, 174, 206}, {93, 51, 157, 159, 95, 51}, {205, 110, 55, 95, 111, 170},
                    {157, 207, 102, 171, 205, 59}, {153, 85, 170, 157, 95, 171}, {93, 102, 55, 87, 103, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 6, height = 6, coin = 20, theme = "classic", data = new[,]
                {
                    {93, 174, 206, 63, 206, 170}, {205, 59, 93, 111, 55, 155}, {85, 175, 207, 103, 170, 153},
                    {204, 63, 95, 174, 95, 51}, {157, 207, 175, 95, 111, 170}, {85, 55, 87, 103, 111, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 6, height = 6, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 174, 95, 174, 206, 170}, {157, 87, 175, 95, 55, 155}, {95, 170, 93, 103, 174, 155},
                    {205, 63, 207, 170, 93, 51}, {157, 207, 51, 93, 111, 174}, {85, 55, 206, 103, 103, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 6, height = 6, coin = 20, theme = "classic", data = new[,]
                {
                    {85, 110, 110, 110, 110, 170}, {174, 207, 111, 175, 207, 59}, {93, 55, 207, 51, 85, 171},
                    {205, 174, 95, 110, 170, 153}, {153, 85, 111, 103, 63, 159}, {85, 102, 103, 102, 103, 59}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 6, height = 6, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 110, 110, 175, 206, 59}, {85, 175, 207, 59, 85, 171}, {204, 59, 93, 111, 174, 155},
                    {157, 207, 111, 171, 85, 59}, {153, 85, 175, 95, 110, 171}, {93, 102, 51, 205, 103, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 6, height = 6, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 102, 110, 170, 204, 170}, {95, 170, 205, 63, 159, 155}, {205, 63, 95, 175, 159, 155},
                    {157, 207, 175, 87, 63, 159}, {153, 157, 155, 204, 175, 155}, {85, 55, 159, 159, 87, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 6, height = 6, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 110, 63, 95, 110, 170}, {85, 111, 175, 207, 103, 59}, {204, 111, 59, 153, 204, 175},
                    {85, 171, 205, 63, 159, 155}, {204, 63, 95, 111, 63, 155}, {85, 103, 103, 103, 103, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 6, height = 6, coin = 20, theme = "classic", data = new[,]
                {
                    {93, 110, 102, 174, 206, 170}, {175, 207, 174, 159, 155, 153}, {93, 55, 155, 93, 55, 155},
                    {205, 110, 55, 207, 174, 155}, {157, 207, 174, 155, 157, 155}, {87, 51, 85, 51, 85, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 6, height = 6, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 110, 110, 174, 95, 170}, {85, 111, 175, 155, 205, 59}, {204, 175, 159, 159, 95, 171},
                    {157, 159, 159, 87, 175, 159}, {153, 85, 59, 204, 59, 153}, {85, 102, 171, 85, 103, 59}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 6, height = 6, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 110, 111, 170, 204, 170}, {85, 175, 207, 63, 155, 153}, {204, 59, 93, 111, 63, 155},
                    {157, 207, 103, 171, 205, 59}, {157, 155, 204, 63, 95, 171}, {85, 55, 159, 207, 103, 59}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 6, height = 6, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 174, 159, 206, 111, 174}, {59, 153, 93, 55, 207, 59}, {205, 63, 207, 170, 93, 171},
                    {157, 207, 51, 93, 103, 59}, {157, 95, 102, 111, 110, 171}, {85, 103, 102, 103, 103, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 6, height = 6, coin = 20, theme = "classic", data = new[,]
                {
                    {85, 110, 174, 159, 206, 171}, {204, 103, 59, 157, 155, 157}, {157, 206, 111, 59, 157, 155},
                    {153, 157, 207, 175, 155, 153}, {157, 87, 59, 85, 63, 155}, {85, 102, 103, 102, 103, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 6, height = 6, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 102, 110, 174, 95, 170}, {153, 204, 175, 95, 175, 155}, {155, 153, 93, 175, 159, 155},
                    {93, 63, 207, 59, 157, 155}, {205, 103, 63, 207, 59, 153}, {85, 102, 175, 87, 103, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 6, height = 6, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 110, 110, 174, 95, 170}, {85, 111, 175, 95, 111, 59}, {204, 175, 95, 175, 207, 171},
                    {157, 95, 175, 159, 155, 153}, {157, 207, 51, 93, 55, 155}, {55, 87, 102, 111, 102, 59}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 6, height = 6, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 174, 95, 110, 110, 170}, {157, 155, 205, 111, 175, 155}, {157, 159, 95, 175, 87, 59},
                    {157, 95, 111, 51, 204, 171}, {157, 207, 103, 110, 63, 155}, {85, 51, 204, 103, 111, 55}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 6, height = 6, coin = 20, theme = "classic", data = new[,]
                {
                    {93, 170, 204, 110, 110, 51}, {205, 63, 95, 175, 207, 170}, {157, 207, 175, 95, 55, 155},
                    {157, 159, 87, 111, 174, 155}, {157, 95, 102, 175, 159, 155}, {93, 103, 110, 51, 85, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 5, height = 8, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 63, 206, 110, 170}, {93, 111, 55, 207, 59}, {171, 205, 170, 93, 171}, {93, 59, 85, 175, 155},
                    {205, 111, 174, 155, 157}, {93, 175, 87, 59, 153}, {205, 59, 204, 175, 155}, {85, 103, 51, 85, 55}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 5, height = 8, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 170, 157, 206, 170}, {157, 159, 159, 159, 95}, {157, 87, 63, 95, 171}, {157, 206, 111, 175, 155},
                    {153, 93, 175, 87, 59}, {85, 175, 87, 110, 175}, {204, 51, 204, 175, 155}, {87, 102, 55, 87, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 5, height = 8, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 174, 207, 170, 153}, {157, 87, 63, 95, 59}, {153, 204, 175, 207, 171}, {93, 55, 87, 59, 153},
                    {205, 174, 206, 175, 155}, {155, 93, 59, 157, 155}, {85, 175, 207, 59, 153}, {102, 51, 85, 103, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 5, height = 8, coin = 20, theme = "classic", data = new[,]
                {
                    {110, 110, 110, 110, 170}, {205, 103, 111, 103, 59}, {93, 174, 207, 110, 171}, {175, 95, 55, 207, 59},
                    {95, 111, 170, 93, 171}, {205, 175, 159, 207, 59}, {153, 93, 51, 93, 171}, {93, 103, 102, 103, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 5, height = 8, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 102, 110, 174, 155}, {159, 206, 175, 95, 51}, {153, 157, 155, 205, 170}, {93, 55, 87, 63, 155},
                    {205, 110, 170, 205, 59}, {93, 171, 157, 95, 171}, {205, 63, 95, 111, 59}, {85, 103, 103, 103, 171}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 5, height = 8, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 170, 205, 102, 170}, {157, 159, 95, 174, 155}, {157, 87, 175, 155, 153}, {93, 170, 85, 63, 155},
                    {175, 95, 170, 205, 59}, {157, 207, 55, 159, 207}, {157, 155, 204, 63, 155}, {85, 55, 87, 111, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 5, height = 8, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 110, 170, 204, 171}, {93, 175, 95, 51, 153}, {205, 63, 207, 110, 59}, {157, 207, 63, 207, 171},
                    {153, 93, 111, 51, 153}, {93, 175, 207, 102, 59}, {175, 159, 155, 204, 171}, {93, 55, 87, 55, 155}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 5, height = 8, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 170, 204, 110, 170}, {157, 159, 95, 175, 159}, {157, 95, 175, 155, 153}, {93, 175, 95, 55, 95},
                    {205, 63, 207, 102, 175}, {153, 205, 63, 206, 59}, {157, 155, 205, 63, 207}, {85, 55, 87, 103, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 5, height = 8, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 110, 174, 95, 170}, {85, 175, 87, 175, 155}, {174, 95, 170, 93, 51}, {157, 207, 63, 207, 170},
                    {157, 159, 207, 63, 155}, {159, 155, 157, 207, 59}, {159, 95, 51, 93, 171}, {85, 103, 102, 103, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 5, height = 8, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 110, 174, 206, 170}, {85, 175, 87, 63, 95}, {204, 63, 206, 111, 171}, {157, 207, 63, 207, 59},
                    {153, 93, 175, 95, 171}, {85, 175, 159, 207, 51}, {204, 59, 153, 93, 170}, {85, 103, 55, 207, 59}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 5, height = 8, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 111, 170, 204, 170}, {153, 205, 63, 159, 155}, {157, 155, 205, 59, 153}, {157, 155, 153, 205, 59},
                    {157, 87, 63, 95, 111}, {159, 206, 103, 111, 171}, {157, 95, 110, 175, 155}, {85, 103, 103, 51, 153}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 5, height = 8, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 110, 63, 95, 170}, {153, 205, 111, 175, 155}, {159, 95, 175, 87, 59}, {85, 175, 155, 204, 171},
                    {204, 63, 159, 159, 155}, {157, 207, 59, 157, 155}, {153, 93, 111, 59, 153}, {85, 103, 103, 111, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 5, height = 8, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 174, 95, 102, 170}, {157, 159, 207, 174, 155}, {157, 87, 55, 95, 51}, {93, 170, 204, 111, 170},
                    {205, 63, 159, 207, 51}, {157, 207, 63, 95, 170}, {155, 157, 207, 175, 155}, {87, 55, 159, 87, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 5, height = 8, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 170, 204, 110, 170}, {159, 159, 95, 171, 153}, {157, 95, 171, 157, 155}, {157, 207, 55, 159, 155},
                    {157, 95, 110, 63, 155}, {85, 111, 175, 207, 59}, {204, 175, 155, 85, 175}, {157, 87, 55, 206, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 5, height = 8, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 102, 110, 102, 174}, {93, 110, 171, 204, 59}, {205, 103, 63, 159, 207}, {153, 204, 111, 63, 155},
                    {157, 87, 111, 103, 59}, {153, 204, 111, 110, 171}, {157, 87, 175, 207, 51}, {85, 102, 55, 87, 170}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 5, height = 8, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 110, 110, 110, 170}, {93, 103, 175, 207, 59}, {111, 174, 155, 93, 171}, {205, 59, 157, 207, 63},
                    {153, 205, 59, 85, 171}, {157, 159, 207, 174, 155}, {157, 155, 153, 93, 51}, {93, 51, 85, 103, 102}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 5, height = 8, coin = 20, theme = "classic", data = new[,]
                {
                    {206, 174, 206, 174, 155}, {153, 157, 159, 95, 51}, {157, 159, 159, 207, 170}, {153, 157, 87, 63, 155},
                    {157, 159, 206, 103, 59}, {153, 85, 59, 204, 171}, {157, 206, 175, 159, 155}, {85, 55, 95, 51, 85}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 5, height = 8, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 175, 159, 95, 170}, {157, 155, 157, 207, 59}, {157, 159, 155, 93, 171}, {157, 155, 157, 207, 59},
                    {157, 95, 59, 85, 171}, {93, 175, 207, 174, 155}, {205, 59, 153, 153, 153}, {85, 111, 55, 87, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 5, height = 8, coin = 20, theme = "classic", data = new[,]
                {
                    {206, 174, 206, 110, 170}, {157, 155, 93, 175, 95}, {153, 85, 175, 95, 171}, {93, 170, 93, 175, 159},
                    {171, 93, 175, 159, 155}, {157, 207, 51, 157, 155}, {153, 153, 204, 63, 155}, {85, 55, 87, 103, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 5, height = 8, coin = 20, theme = "classic", data = new[,]
                {
                    {174, 206, 174, 206, 170}, {157, 159, 95, 55, 155}, {93, 55, 207, 102, 63}, {205, 174, 87, 110, 171},
                    {153, 93, 102, 175, 155}, {85, 111, 170, 93, 51}, {204, 111, 59, 205, 170}, {87, 103, 103, 55, 87}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 5, height = 8, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 110, 170, 204, 59}, {157, 207, 63, 95, 171}, {157, 159, 207, 175, 155}, {157, 95, 63, 159, 155},
                    {93, 175, 207, 59, 153}, {175, 155, 93, 175, 155}, {157, 159, 207, 51, 153}, {85, 51, 85, 102, 55}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 5, height = 8, coin = 20, theme = "classic", data = new[,]
                {
                    {157, 206, 110, 110, 170}, {153, 93, 175, 207, 59}, {93, 111, 59, 85, 175}, {175, 207, 111, 174, 155},
                    {153, 93, 171, 153, 153}, {157, 207, 55, 159, 155}, {159, 155, 204, 55, 155}, {85, 55, 87, 102, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 5, height = 8, coin = 20, theme = "classic", data = new[,]
                {
                    {170, 204, 110, 110, 170}, {157, 87, 111, 175, 155}, {157, 206, 111, 59, 153}, {157, 155, 205, 111, 51},
                    {93, 55, 159, 207, 174}, {205, 174, 159, 159, 155}, {153, 153, 85, 51, 153}, {157, 87, 102, 102, 59}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 5, height = 8, coin = 20, theme = "classic", data = new[,]
                {
                    {110, 110, 110, 110, 170}, {205, 103, 111, 103, 59}, {157, 206, 175, 206, 171}, {153, 153, 157, 159, 87},
                    {159, 159, 155, 93, 170}, {153, 153, 93, 175, 155}, {157, 95, 171, 157, 155}, {93, 103, 51, 85, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 6, height = 7, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 111, 110, 110, 110, 170}, {93, 103, 111, 175, 207, 59}, {111, 110, 171, 153, 85, 171},
                    {205, 111, 63, 159, 206, 51}, {93, 175, 207, 63, 159, 206}, {205, 59, 157, 207, 63, 155},
                    {85, 103, 51, 85, 103, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 6, height = 7, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 170, 204, 110, 102, 170}, {157, 95, 51, 205, 110, 59}, {157, 207, 174, 87, 111, 171},
                    {153, 157, 95, 102, 175, 155}, {63, 159, 207, 170, 153, 153}, {205, 59, 157, 159, 159, 159},
                    {85, 103, 55, 159, 87, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 6, height = 7, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 102, 171, 204, 110, 170}, {157, 206, 55, 155, 205, 63}, {157, 95, 170, 157, 95, 171},
                    {157, 207, 63, 95, 171, 153}, {157, 159, 207, 103, 63, 155}, {157, 95, 63, 206, 175, 155},
                    {85, 175, 207, 55, 87, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 6, height = 7, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 174, 207, 110, 110, 170}, {157, 87, 63, 207, 111, 51}, {93, 170, 205, 55, 207, 174},
                    {111, 55, 95, 110, 55, 155}, {205, 110, 175, 207, 102, 59}, {157, 207, 59, 85, 110, 171},
                    {51, 85, 103, 102, 103, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 6, height = 7, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 110, 174, 206, 110, 170}, {85, 175, 87, 63, 207, 59}, {204, 51, 204, 175, 87, 111},
                    {93, 110, 63, 95, 102, 171}, {171, 205, 103, 103, 174, 155}, {157, 95, 170, 204, 55, 155},
                    {85, 103, 63, 95, 102, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 6, height = 7, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 110, 110, 110, 110, 170}, {157, 207, 111, 175, 207, 59}, {63, 159, 207, 51, 93, 171},
                    {205, 59, 85, 110, 175, 155}, {93, 103, 110, 175, 95, 51}, {205, 110, 111, 63, 207, 170},
                    {85, 103, 103, 111, 55, 87}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 6, height = 7, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 174, 206, 174, 206, 170}, {153, 85, 63, 155, 157, 155}, {93, 170, 205, 63, 159, 155},
                    {111, 55, 155, 205, 63, 87}, {205, 174, 159, 87, 111, 170}, {157, 95, 55, 206, 175, 155},
                    {85, 111, 110, 55, 87, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 6, height = 7, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 111, 170, 204, 110, 170}, {157, 207, 63, 95, 171, 153}, {153, 153, 205, 171, 157, 155},
                    {157, 155, 157, 95, 63, 87}, {157, 87, 63, 207, 175, 206}, {157, 206, 175, 155, 157, 159},
                    {85, 55, 87, 55, 87, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 6, height = 7, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 175, 206, 110, 102, 170}, {59, 93, 63, 207, 174, 155}, {205, 175, 207, 63, 95, 59},
                    {153, 93, 63, 207, 175, 207}, {93, 175, 207, 63, 87, 59}, {205, 51, 93, 111, 110, 171},
                    {85, 102, 103, 103, 111, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 6, height = 7, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 110, 110, 174, 95, 170}, {93, 103, 175, 95, 111, 59}, {207, 102, 63, 207, 103, 171},
                    {85, 110, 103, 59, 204, 63}, {204, 103, 110, 175, 95, 171}, {157, 206, 175, 87, 175, 155},
                    {85, 55, 87, 174, 87, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 6, height = 7, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 174, 207, 170, 204, 170}, {153, 85, 59, 85, 63, 155}, {157, 206, 111, 102, 103, 59},
                    {153, 93, 111, 110, 110, 171}, {85, 111, 175, 207, 171, 153}, {204, 111, 59, 153, 157, 155},
                    {85, 103, 103, 55, 159, 87}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 6, height = 7, coin = 20, theme = "classic", data = new[,]
                {
                    {174, 206, 110, 110, 102, 170}, {153, 93, 111, 111, 174, 155}, {85, 175, 207, 111, 51, 153},
                    {206, 63, 159, 207, 110, 59}, {157, 207, 59, 157, 207, 171}, {153, 93, 175, 87, 59, 153},
                    {85, 103, 51, 204, 103, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 6, height = 7, coin = 20, theme = "classic", data = new[,]
                {
                    {157, 206, 102, 110, 110, 170}, {157, 95, 174, 207, 111, 55}, {157, 207, 59, 157, 207, 170},
                    {153, 93, 171, 153, 157, 155}, {93, 103, 63, 159, 159, 95}, {205, 102, 103, 59, 85, 171},
                    {87, 102, 102, 103, 102, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 6, height = 7, coin = 20, theme = "classic", data = new[,]
                {
                    {110, 170, 204, 175, 206, 170}, {205, 63, 155, 93, 51, 153}, {153, 205, 63, 207, 174, 155},
                    {95, 51, 205, 63, 159, 155}, {205, 174, 95, 175, 95, 51}, {157, 95, 175, 95, 111, 170},
                    {85, 175, 87, 103, 103, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 6, height = 7, coin = 20, theme = "classic", data = new[,]
                {
                    {206, 174, 206, 175, 95, 170}, {63, 159, 155, 93, 175, 155}, {205, 51, 93, 175, 95, 51},
                    {153, 204, 111, 63, 207, 170}, {157, 95, 103, 111, 63, 155}, {157, 207, 170, 205, 175, 155},
                    {85, 55, 87, 51, 85, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 6, height = 7, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 174, 206, 63, 206, 170}, {157, 155, 93, 175, 159, 95}, {153, 93, 111, 59, 93, 171},
                    {157, 207, 111, 175, 207, 59}, {93, 51, 205, 51, 85, 171}, {205, 102, 63, 206, 174, 155},
                    {85, 102, 111, 55, 87, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 6, height = 7, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 170, 204, 110, 110, 170}, {157, 159, 95, 175, 207, 51}, {157, 95, 175, 159, 95, 170},
                    {63, 207, 59, 157, 207, 59}, {205, 63, 207, 59, 85, 175}, {157, 207, 55, 207, 174, 159},
                    {85, 51, 204, 51, 85, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 6, height = 7, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 111, 110, 110, 174, 206}, {93, 175, 207, 175, 155, 153}, {205, 59, 153, 85, 63, 155},
                    {93, 175, 95, 102, 103, 59}, {205, 55, 207, 174, 206, 171}, {157, 206, 51, 85, 59, 153},
                    {85, 55, 206, 110, 103, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 6, height = 7, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 175, 206, 63, 206, 170}, {157, 87, 63, 207, 63, 155}, {157, 206, 175, 159, 207, 59},
                    {85, 59, 157, 155, 93, 171}, {204, 175, 95, 55, 207, 59}, {157, 159, 207, 170, 85, 171},
                    {157, 95, 55, 87, 102, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 6, height = 7, coin = 20, theme = "classic", data = new[,]
                {
                    {110, 174, 206, 110, 175, 155}, {205, 59, 85, 175, 159, 159}, {157, 207, 110, 51, 157, 155},
                    {153, 93, 111, 170, 85, 59}, {85, 111, 175, 159, 206, 171}, {204, 111, 59, 93, 55, 155},
                    {85, 103, 103, 103, 102, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 6, height = 7, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 110, 102, 170, 204, 170}, {157, 207, 102, 63, 159, 155}, {55, 95, 102, 111, 63, 155},
                    {204, 111, 110, 111, 175, 155}, {93, 103, 111, 175, 159, 155}, {175, 206, 175, 155, 157, 155},
                    {87, 55, 87, 55, 87, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 6, height = 7, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 110, 110, 170, 204, 170}, {93, 175, 207, 63, 159, 155}, {111, 51, 93, 175, 159, 155},
                    {205, 110, 175, 155, 157, 155}, {85, 171, 85, 63, 155, 93}, {206, 59, 204, 175, 87, 171},
                    {93, 103, 55, 87, 102, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 6, height = 7, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 110, 110, 110, 174, 155}, {93, 175, 207, 111, 51, 153}, {205, 51, 93, 103, 174, 155},
                    {95, 174, 207, 110, 63, 155}, {205, 51, 85, 111, 103, 59}, {159, 206, 102, 103, 110, 171},
                    {85, 55, 206, 102, 103, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 6, height = 7, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 110, 174, 206, 110, 110}, {85, 175, 87, 63, 207, 171}, {204, 63, 206, 175, 155, 153},
                    {157, 207, 51, 93, 63, 155}, {155, 153, 204, 171, 205, 63}, {157, 95, 55, 155, 85, 171},
                    {85, 103, 102, 51, 204, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 5, height = 9, coin = 20, theme = "classic", data = new[,]
                {
                    {157, 206, 174, 206, 170}, {93, 51, 153, 153, 153}, {205, 174, 159, 159, 155}, {157, 155, 85, 63, 155},
                    {159, 155, 204, 175, 155}, {153, 93, 63, 87, 59}, {85, 111, 171, 204, 171}, {204, 111, 63, 159, 155},
                    {85, 103, 103, 55, 155}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 5, height = 9, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 170, 204, 170, 153}, {157, 95, 63, 95, 59}, {157, 207, 103, 111, 171}, {93, 51, 204, 111, 51},
                    {111, 174, 95, 103, 170}, {205, 59, 205, 174, 155}, {153, 205, 63, 159, 155}, {159, 155, 205, 63, 155},
                    {85, 55, 87, 103, 55}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 5, height = 9, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 111, 102, 110, 170}, {157, 207, 170, 205, 59}, {85, 63, 159, 95, 171}, {204, 111, 59, 205, 59},
                    {93, 103, 175, 95, 171}, {207, 170, 85, 175, 155}, {157, 95, 110, 55, 155}, {85, 171, 205, 110, 59},
                    {204, 55, 87, 103, 171}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 5, height = 9, coin = 20, theme = "classic", data = new[,]
                {
                    {93, 102, 170, 204, 170}, {205, 110, 63, 159, 155}, {157, 207, 103, 63, 155}, {93, 51, 204, 175, 159},
                    {205, 174, 159, 155, 153}, {157, 87, 63, 159, 155}, {159, 206, 111, 51, 153}, {153, 157, 207, 174, 155},
                    {55, 87, 55, 87, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 5, height = 9, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 102, 174, 206, 170}, {93, 170, 85, 63, 155}, {205, 63, 206, 175, 155}, {153, 205, 63, 87, 59},
                    {157, 87, 111, 110, 111}, {159, 206, 175, 207, 175}, {157, 159, 87, 59, 153}, {157, 155, 204, 175, 155},
                    {85, 55, 159, 87, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 5, height = 9, coin = 20, theme = "classic", data = new[,]
                {
                    {153, 204, 174, 206, 170}, {157, 155, 153, 153, 153}, {153, 157, 87, 63, 155}, {157, 159, 206, 111, 59},
                    {95, 51, 157, 207, 171}, {205, 110, 63, 155, 153}, {93, 103, 111, 51, 153}, {205, 170, 205, 174, 155},
                    {55, 87, 63, 87, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 5, height = 9, coin = 20, theme = "classic", data = new[,]
                {
                    {110, 170, 204, 110, 170}, {205, 63, 95, 171, 153}, {93, 171, 205, 63, 155}, {207, 63, 159, 207, 51},
                    {93, 103, 63, 95, 170}, {205, 110, 111, 111, 51}, {93, 103, 111, 103, 170}, {205, 174, 207, 174, 155},
                    {55, 87, 55, 87, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 5, height = 9, coin = 20, theme = "classic", data = new[,]
                {
                    {206, 110, 110, 102, 110}, {93, 103, 111, 110, 171}, {205, 110, 175, 207, 59}, {85, 175, 155, 93, 171},
                    {170, 153, 93, 175, 155}, {153, 85, 175, 87, 59}, {93, 174, 95, 102, 171}, {205, 63, 207, 170, 153},
                    {85, 103, 63, 87, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 5, height = 9, coin = 20, theme = "classic", data = new[,]
                {
                    {110, 170, 204, 110, 170}, {205, 63, 155, 205, 59}, {93, 103, 63, 95, 171}, {207, 110, 111, 175, 155},
                    {85, 175, 207, 51, 153}, {204, 63, 155, 204, 59}, {159, 207, 63, 95, 171}, {153, 93, 111, 175, 155},
                    {85, 103, 175, 87, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 5, height = 9, coin = 20, theme = "classic", data = new[,]
                {
                    {206, 110, 102, 110, 170}, {85, 111, 170, 205, 59}, {204, 103, 63, 95, 171}, {157, 206, 171, 205, 59},
                    {85, 63, 159, 95, 171}, {204, 175, 87, 175, 155}, {157, 155, 204, 63, 95}, {157, 159, 95, 111, 175},
                    {157, 87, 103, 103, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 5, height = 9, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 174, 206, 174, 206}, {157, 95, 51, 93, 51}, {153, 205, 110, 111, 110}, {157, 159, 207, 111, 171},
                    {155, 153, 93, 175, 155}, {153, 93, 175, 155, 153}, {93, 175, 159, 159, 155}, {205, 59, 85, 59, 153},
                    {85, 103, 102, 103, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 5, height = 9, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 110, 63, 206, 170}, {93, 175, 207, 63, 155}, {205, 51, 93, 175, 155}, {85, 110, 171, 153, 153},
                    {204, 175, 95, 63, 155}, {157, 95, 111, 111, 59}, {153, 205, 111, 175, 207}, {157, 159, 207, 59, 153},
                    {85, 59, 85, 111, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 5, height = 9, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 110, 59, 204, 171}, {93, 175, 207, 63, 155}, {205, 51, 93, 175, 155}, {157, 206, 111, 51, 153},
                    {157, 159, 207, 174, 155}, {85, 59, 157, 95, 51}, {206, 175, 95, 111, 170}, {153, 157, 207, 175, 155},
                    {157, 87, 51, 85, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 5, height = 9, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 170, 204, 111, 170}, {157, 159, 95, 175, 155}, {157, 95, 175, 159, 155}, {93, 175, 95, 51, 153},
                    {205, 63, 207, 174, 155}, {93, 111, 63, 155, 153}, {205, 111, 103, 63, 159}, {93, 171, 204, 111, 59},
                    {205, 55, 87, 103, 171}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 5, height = 9, coin = 20, theme = "classic", data = new[,]
                {
                    {110, 174, 206, 102, 59}, {205, 59, 93, 110, 171}, {157, 207, 111, 175, 155}, {153, 153, 205, 59, 153},
                    {85, 63, 95, 175, 155}, {206, 111, 175, 159, 155}, {93, 175, 155, 157, 155}, {205, 59, 85, 63, 155},
                    {85, 103, 102, 103, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 5, height = 9, coin = 20, theme = "classic", data = new[,]
                {
                    {206, 170, 157, 206, 170}, {157, 95, 51, 157, 155}, {95, 111, 174, 159, 155}, {205, 175, 87, 63, 155},
                    {59, 85, 110, 175, 155}, {205, 102, 111, 59, 153}, {157, 206, 175, 207, 59}, {157, 159, 155, 93, 171},
                    {85, 51, 85, 103, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 5, height = 9, coin = 20, theme = "classic", data = new[,]
                {
                    {110, 174, 206, 110, 170}, {205, 59, 85, 175, 155}, {93, 111, 170, 157, 155}, {205, 175, 159, 159, 159},
                    {59, 157, 155, 157, 155}, {205, 59, 157, 155, 153}, {93, 175, 155, 157, 159}, {205, 59, 85, 63, 155},
                    {85, 103, 102, 103, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 5, height = 9, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 110, 102, 110, 170}, {157, 207, 174, 207, 59}, {153, 157, 155, 157, 207}, {157, 159, 159, 155, 153},
                    {157, 159, 87, 63, 159}, {157, 87, 174, 207, 51}, {59, 204, 55, 95, 174}, {205, 59, 204, 175, 155},
                    {85, 103, 51, 85, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 5, height = 9, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 174, 159, 206, 170}, {157, 159, 155, 157, 159}, {59, 157, 159, 159, 155}, {205, 59, 93, 55, 155},
                    {93, 103, 111, 174, 155}, {205, 102, 175, 155, 153}, {93, 170, 153, 157, 155}, {205, 55, 95, 51, 153},
                    {93, 102, 103, 102, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 5, height = 9, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 110, 110, 110, 170}, {157, 207, 111, 103, 59}, {153, 153, 205, 110, 171}, {157, 95, 59, 205, 59},
                    {157, 207, 103, 59, 205}, {157, 159, 206, 111, 51}, {153, 85, 63, 207, 170}, {153, 204, 111, 63, 155},
                    {87, 55, 207, 103, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 5, height = 9, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 110, 170, 204, 170}, {93, 175, 87, 63, 159}, {175, 95, 170, 205, 59}, {157, 207, 55, 95, 171},
                    {157, 95, 102, 175, 87}, {157, 207, 170, 85, 170}, {157, 159, 95, 102, 59}, {157, 95, 111, 110, 171},
                    {85, 103, 103, 103, 55}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 5, height = 9, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 174, 206, 110, 170}, {157, 155, 85, 175, 155}, {155, 153, 204, 63, 95}, {159, 159, 159, 207, 171},
                    {153, 157, 155, 157, 155}, {157, 155, 93, 63, 155}, {153, 85, 111, 175, 155}, {85, 110, 175, 155, 153},
                    {102, 103, 51, 85, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 5, height = 9, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 110, 110, 110, 170}, {93, 175, 207, 103, 59}, {205, 59, 157, 206, 111}, {159, 207, 51, 93, 171},
                    {153, 157, 206, 111, 51}, {157, 87, 63, 207, 170}, {153, 204, 111, 63, 159}, {157, 87, 175, 207, 51},
                    {85, 102, 55, 87, 170}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 5, height = 9, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 110, 110, 174, 155}, {85, 111, 175, 159, 155}, {206, 103, 59, 153, 153}, {157, 206, 175, 87, 59},
                    {157, 155, 93, 102, 111}, {157, 159, 207, 102, 171}, {153, 85, 59, 204, 51}, {157, 206, 175, 95, 170},
                    {85, 55, 87, 103, 59}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 6, height = 8, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 110, 174, 206, 111, 170}, {85, 171, 157, 159, 207, 59}, {204, 63, 95, 51, 157, 207},
                    {157, 207, 111, 170, 85, 59}, {153, 153, 205, 63, 206, 171}, {85, 63, 87, 175, 159, 155},
                    {204, 111, 110, 63, 159, 155}, {85, 103, 103, 103, 51, 153}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 6, height = 8, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 110, 171, 204, 110, 170}, {63, 207, 63, 95, 175, 155}, {205, 63, 207, 111, 59, 153},
                    {157, 207, 63, 207, 111, 51}, {93, 55, 207, 55, 207, 170}, {205, 174, 95, 170, 153, 93},
                    {153, 85, 111, 55, 95, 175}, {85, 102, 103, 102, 103, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 6, height = 8, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 102, 110, 102, 110, 171}, {93, 102, 111, 170, 205, 63}, {205, 170, 205, 63, 95, 171},
                    {157, 87, 63, 207, 103, 59}, {93, 170, 205, 59, 204, 171}, {175, 159, 95, 103, 63, 155},
                    {157, 95, 111, 170, 205, 59}, {85, 103, 103, 55, 87, 103}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 6, height = 8, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 102, 111, 102, 110, 170}, {85, 110, 111, 102, 171, 153}, {204, 111, 103, 102, 63, 155},
                    {157, 207, 102, 110, 103, 59}, {157, 87, 110, 103, 110, 175}, {157, 206, 175, 206, 111, 59},
                    {85, 63, 155, 157, 207, 171}, {204, 103, 55, 87, 51, 85}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 6, height = 8, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 170, 204, 174, 206, 170}, {157, 95, 63, 87, 63, 95}, {157, 207, 175, 206, 175, 207},
                    {157, 155, 93, 63, 87, 59}, {153, 93, 175, 207, 110, 171}, {157, 207, 51, 153, 205, 59},
                    {153, 93, 102, 63, 95, 171}, {87, 103, 102, 103, 103, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 6, height = 8, coin = 20, theme = "classic", data = new[,]
                {
                    {157, 206, 174, 206, 174, 206}, {85, 63, 159, 159, 87, 59}, {204, 111, 51, 85, 110, 171},
                    {157, 207, 110, 110, 175, 155}, {153, 85, 111, 175, 95, 51}, {95, 110, 175, 95, 111, 170},
                    {205, 103, 59, 205, 175, 155}, {85, 102, 103, 51, 93, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 6, height = 8, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 110, 110, 174, 206, 110}, {157, 207, 111, 51, 93, 171}, {157, 159, 207, 110, 111, 59},
                    {155, 93, 63, 207, 111, 103}, {93, 175, 207, 63, 207, 170}, {205, 51, 93, 175, 159, 155},
                    {153, 204, 175, 87, 63, 155}, {85, 55, 87, 102, 111, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 6, height = 8, coin = 20, theme = "classic", data = new[,]
                {
                    {205, 110, 174, 206, 174, 155}, {85, 175, 95, 55, 159, 155}, {174, 95, 111, 170, 157, 155},
                    {85, 111, 111, 51, 153, 153}, {204, 175, 207, 102, 63, 155}, {157, 87, 63, 206, 171, 153},
                    {153, 204, 175, 159, 159, 155}, {85, 55, 87, 55, 95, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 6, height = 8, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 110, 170, 204, 174, 206}, {93, 171, 157, 159, 87, 59}, {205, 63, 95, 51, 204, 171},
                    {93, 111, 103, 174, 159, 155}, {207, 103, 174, 95, 55, 159}, {93, 174, 95, 171, 204, 59},
                    {175, 95, 175, 159, 95, 171}, {85, 103, 51, 85, 103, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 6, height = 8, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 110, 110, 174, 206, 59}, {157, 207, 111, 51, 85, 171}, {63, 159, 207, 174, 206, 63},
                    {205, 59, 153, 153, 85, 171}, {157, 207, 63, 95, 174, 155}, {157, 159, 207, 171, 93, 51},
                    {157, 95, 51, 93, 111, 170}, {85, 103, 102, 103, 103, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 6, height = 8, coin = 20, theme = "classic", data = new[,]
                {
                    {205, 110, 174, 206, 110, 170}, {63, 207, 51, 93, 175, 95}, {205, 63, 206, 175, 95, 171},
                    {93, 103, 59, 157, 207, 51}, {205, 102, 111, 51, 93, 170}, {157, 206, 111, 102, 175, 155},
                    {153, 93, 175, 206, 59, 153}, {85, 103, 51, 85, 103, 59}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 6, height = 8, coin = 20, theme = "classic", data = new[,]
                {
                    {205, 170, 204, 174, 206, 51}, {157, 87, 63, 159, 95, 170}, {93, 102, 175, 95, 175, 155},
                    {205, 170, 93, 175, 95, 51}, {157, 95, 175, 95, 111, 170}, {93, 171, 85, 111, 171, 153},
                    {175, 95, 174, 207, 63, 155}, {85, 103, 51, 85, 111, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 6, height = 8, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 102, 110, 51, 204, 170}, {153, 204, 175, 206, 63, 155}, {93, 51, 85, 63, 207, 59},
                    {205, 174, 206, 175, 95, 171}, {153, 153, 157, 87, 111, 59}, {157, 159, 95, 102, 171, 205},
                    {157, 95, 111, 110, 63, 155}, {93, 103, 103, 111, 103, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 6, height = 8, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 174, 206, 110, 110, 170}, {157, 95, 63, 207, 103, 63}, {93, 175, 207, 59, 204, 175},
                    {175, 155, 93, 103, 55, 95}, {157, 159, 207, 170, 204, 171}, {157, 95, 51, 93, 55, 155},
                    {157, 207, 174, 207, 170, 153}, {85, 55, 87, 55, 87, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 6, height = 8, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 110, 111, 174, 95, 170}, {157, 207, 175, 95, 175, 155}, {157, 155, 93, 175, 159, 155},
                    {153, 93, 175, 155, 93, 51}, {93, 103, 59, 157, 207, 170}, {111, 102, 175, 87, 63, 155},
                    {205, 110, 59, 204, 175, 155}, {85, 103, 103, 51, 85, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 6, height = 8, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 174, 206, 111, 102, 170}, {153, 153, 153, 205, 102, 59}, {59, 153, 157, 87, 110, 171},
                    {205, 63, 155, 204, 103, 59}, {153, 205, 63, 155, 204, 171}, {157, 159, 207, 63, 159, 155},
                    {153, 157, 159, 207, 63, 155}, {93, 55, 87, 55, 207, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 6, height = 8, coin = 20, theme = "classic", data = new[,]
                {
                    {205, 110, 174, 206, 110, 170}, {157, 207, 59, 85, 175, 95}, {157, 159, 207, 170, 93, 171},
                    {157, 95, 55, 159, 207, 59}, {93, 171, 204, 51, 85, 171}, {205, 63, 95, 110, 110, 63},
                    {157, 207, 175, 207, 175, 207}, {85, 55, 87, 51, 85, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 6, height = 8, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 102, 110, 102, 110, 170}, {157, 206, 111, 102, 103, 59}, {157, 159, 207, 174, 206, 171},
                    {153, 85, 63, 95, 63, 95}, {157, 206, 103, 175, 207, 103}, {85, 63, 206, 63, 95, 170},
                    {206, 111, 63, 207, 175, 159}, {85, 103, 103, 55, 87, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 6, height = 8, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 110, 174, 206, 110, 170}, {93, 175, 87, 63, 207, 59}, {175, 159, 206, 111, 55, 207},
                    {153, 153, 85, 111, 102, 59}, {157, 95, 110, 111, 110, 175}, {95, 175, 207, 111, 175, 155},
                    {205, 59, 85, 175, 159, 155}, {85, 103, 102, 51, 85, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 6, height = 8, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 110, 110, 110, 110, 170}, {93, 175, 207, 111, 103, 59}, {175, 159, 159, 207, 110, 171},
                    {93, 55, 87, 59, 205, 51}, {205, 170, 204, 175, 95, 170}, {157, 95, 51, 93, 175, 155},
                    {157, 207, 102, 175, 159, 155}, {85, 55, 206, 51, 85, 55}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 6, height = 8, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 110, 110, 175, 95, 170}, {157, 207, 175, 95, 175, 155}, {85, 59, 93, 175, 155, 153},
                    {204, 111, 103, 59, 157, 159}, {93, 111, 110, 175, 159, 155}, {111, 175, 207, 59, 157, 155},
                    {205, 59, 157, 207, 59, 153}, {85, 103, 51, 85, 103, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 6, height = 8, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 110, 110, 174, 206, 171}, {87, 111, 175, 95, 63, 155}, {204, 175, 95, 175, 207, 51},
                    {51, 93, 175, 159, 95, 110}, {204, 175, 155, 157, 207, 171}, {153, 85, 63, 159, 155, 153},
                    {157, 206, 175, 87, 63, 155}, {85, 55, 87, 102, 103, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 6, height = 8, coin = 20, theme = "classic", data = new[,]
                {
                    {157, 206, 110, 174, 206, 170}, {93, 55, 207, 51, 157, 155}, {205, 174, 95, 102, 63, 155},
                    {51, 93, 111, 110, 175, 155}, {204, 175, 207, 111, 59, 153}, {159, 155, 93, 175, 207, 59},
                    {155, 85, 111, 51, 93, 171}, {85, 102, 103, 102, 103, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 6, height = 8, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 110, 110, 175, 95, 170}, {85, 111, 175, 95, 111, 59}, {204, 175, 159, 207, 111, 171},
                    {157, 155, 85, 63, 207, 59}, {157, 95, 110, 175, 87, 171}, {153, 205, 175, 87, 110, 55},
                    {157, 155, 85, 102, 111, 170}, {85, 55, 206, 102, 103, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 7, height = 7, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 110, 102, 170, 157, 206, 170}, {95, 103, 170, 93, 59, 153, 153}, {205, 170, 157, 207, 103, 63, 155},
                    {157, 159, 95, 51, 204, 175, 155}, {157, 95, 103, 102, 63, 159, 155}, {93, 171, 204, 110, 111, 63, 155},
                    {205, 55, 87, 103, 103, 103, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 7, height = 7, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 174, 159, 206, 110, 174, 155}, {157, 87, 59, 85, 175, 87, 59}, {85, 110, 111, 170, 153, 204, 171},
                    {204, 111, 175, 159, 95, 63, 155}, {85, 171, 85, 63, 207, 111, 55}, {204, 63, 206, 175, 95, 111, 170},
                    {85, 103, 63, 87, 103, 103, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 7, height = 7, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 174, 95, 110, 174, 206, 170}, {157, 95, 103, 175, 95, 55, 155}, {63, 207, 102, 63, 207, 170, 153},
                    {205, 51, 204, 111, 63, 95, 59}, {85, 174, 95, 103, 111, 103, 171}, {206, 63, 207, 174, 207, 174, 155},
                    {93, 103, 55, 87, 51, 85, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 7, height = 7, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 110, 55, 206, 174, 206, 170}, {93, 111, 170, 157, 95, 51, 153}, {205, 111, 55, 95, 171, 204, 59},
                    {93, 171, 204, 103, 63, 95, 171}, {207, 63, 95, 170, 205, 171, 153}, {85, 111, 111, 63, 159, 159, 155},
                    {204, 111, 103, 103, 55, 87, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 7, height = 7, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 110, 110, 110, 63, 206, 170}, {85, 111, 171, 205, 111, 63, 155}, {204, 175, 159, 95, 175, 207, 59},
                    {157, 87, 63, 207, 59, 85, 171}, {157, 206, 103, 63, 207, 102, 59}, {157, 155, 204, 175, 87, 110, 171},
                    {85, 55, 159, 87, 102, 111, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 7, height = 7, coin = 20, theme = "classic", data = new[,]
                {
                    {93, 174, 206, 174, 206, 175, 155}, {205, 59, 157, 159, 159, 95, 51}, {157, 207, 59, 85, 63, 207, 170},
                    {157, 159, 207, 174, 207, 63, 155}, {157, 95, 55, 87, 63, 207, 59}, {157, 207, 170, 204, 175, 95, 171},
                    {85, 55, 87, 51, 85, 103, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 7, height = 7, coin = 20, theme = "classic", data = new[,]
                {
                    {110, 174, 159, 206, 174, 206, 170}, {205, 59, 93, 55, 159, 159, 155}, {157, 207, 111, 170, 93, 51, 153},
                    {153, 93, 175, 159, 207, 174, 155}, {157, 207, 51, 93, 55, 95, 51}, {157, 95, 102, 111, 102, 111, 170},
                    {85, 103, 102, 103, 110, 111, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 7, height = 7, coin = 20, theme = "classic", data = new[,]
                {
                    {157, 206, 175, 206, 63, 206, 170}, {85, 59, 153, 93, 111, 63, 155}, {204, 111, 63, 207, 111, 103, 59},
                    {93, 175, 207, 63, 207, 102, 171}, {205, 59, 85, 175, 87, 170, 153}, {157, 207, 170, 85, 110, 63, 155},
                    {85, 55, 87, 102, 111, 103, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 7, height = 7, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 110, 55, 206, 174, 206, 170}, {159, 207, 102, 63, 95, 55, 155}, {153, 153, 204, 171, 205, 110, 51},
                    {87, 63, 159, 155, 93, 111, 170}, {204, 175, 159, 87, 111, 171, 153}, {157, 87, 63, 206, 111, 63, 155},
                    {85, 102, 175, 87, 103, 103, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 7, height = 7, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 174, 206, 170, 204, 110, 174}, {153, 153, 153, 157, 95, 171, 153}, {157, 87, 63, 87, 111, 55, 155},
                    {93, 170, 205, 102, 111, 170, 153}, {175, 159, 159, 206, 103, 63, 155}, {157, 155, 157, 95, 110, 111, 59},
                    {85, 55, 87, 103, 103, 103, 171}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 7, height = 7, coin = 20, theme = "classic", data = new[,]
                {
                    {93, 174, 206, 174, 206, 110, 170}, {205, 59, 157, 95, 55, 207, 59}, {157, 207, 63, 207, 170, 85, 171},
                    {153, 93, 175, 159, 95, 110, 51}, {93, 111, 51, 93, 111, 111, 170}, {205, 103, 110, 175, 207, 171, 153},
                    {85, 110, 175, 87, 51, 85, 59}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 7, height = 7, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 110, 174, 206, 102, 174, 155}, {85, 175, 155, 157, 206, 63, 159}, {204, 63, 95, 59, 93, 103, 59},
                    {85, 111, 103, 175, 207, 102, 171}, {174, 207, 170, 85, 59, 204, 63}, {157, 159, 159, 206, 175, 95, 171},
                    {85, 51, 85, 55, 87, 103, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 7, height = 7, coin = 20, theme = "classic", data = new[,]
                {
                    {93, 175, 159, 206, 110, 110, 170}, {205, 59, 93, 63, 207, 111, 51}, {157, 207, 175, 207, 63, 207, 170},
                    {157, 155, 153, 153, 205, 63, 155}, {157, 159, 159, 159, 87, 175, 155}, {153, 153, 153, 85, 110, 63, 155},
                    {85, 55, 95, 102, 103, 103, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 7, height = 7, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 110, 110, 102, 110, 170, 153}, {93, 103, 111, 102, 175, 159, 155}, {207, 170, 205, 170, 157, 87, 59},
                    {157, 159, 159, 95, 59, 204, 171}, {153, 153, 153, 205, 111, 63, 155}, {157, 95, 63, 95, 175, 207, 63},
                    {85, 103, 103, 103, 51, 85, 171}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 7, height = 7, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 110, 111, 102, 63, 206, 170}, {93, 175, 207, 110, 175, 159, 155}, {205, 59, 85, 175, 87, 63, 95},
                    {157, 207, 170, 93, 110, 111, 171}, {153, 153, 93, 175, 207, 175, 155}, {157, 87, 175, 155, 153, 153, 153},
                    {85, 102, 55, 87, 55, 87, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 7, height = 7, coin = 20, theme = "classic", data = new[,]
                {
                    {157, 206, 111, 110, 174, 206, 59}, {157, 155, 205, 103, 59, 85, 175}, {157, 159, 95, 174, 207, 110, 51},
                    {157, 95, 175, 159, 159, 207, 170}, {93, 103, 51, 153, 85, 63, 155}, {205, 110, 102, 63, 206, 175, 155},
                    {85, 103, 102, 103, 55, 87, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 7, height = 7, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 174, 206, 174, 159, 206, 110}, {157, 87, 63, 155, 153, 85, 171}, {153, 204, 111, 55, 95, 174, 155},
                    {153, 153, 205, 102, 175, 159, 155}, {159, 159, 95, 170, 157, 159, 155}, {157, 95, 111, 51, 93, 51, 153},
                    {85, 103, 103, 102, 111, 102, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 7, height = 7, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 175, 206, 174, 159, 206, 170}, {157, 87, 63, 155, 157, 159, 159}, {157, 206, 103, 63, 159, 155, 153},
                    {157, 95, 102, 111, 63, 159, 155}, {93, 103, 110, 103, 171, 153, 153}, {205, 102, 111, 170, 85, 63, 155},
                    {85, 102, 175, 87, 102, 103, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 7, height = 7, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 174, 95, 110, 110, 110, 170}, {157, 159, 207, 111, 111, 175, 159}, {157, 155, 93, 175, 207, 59, 153},
                    {153, 93, 175, 155, 85, 111, 51}, {93, 175, 95, 55, 206, 111, 170}, {205, 63, 207, 174, 159, 207, 59},
                    {85, 103, 51, 85, 51, 93, 171}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 7, height = 7, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 110, 102, 170, 204, 110, 170}, {157, 207, 174, 95, 55, 207, 51}, {85, 63, 95, 171, 204, 63, 206},
                    {204, 175, 207, 63, 95, 175, 155}, {157, 155, 157, 207, 175, 155, 153}, {157, 159, 159, 159, 95, 55, 155},
                    {157, 87, 55, 87, 111, 102, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 7, height = 7, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 111, 110, 174, 95, 110, 170}, {157, 207, 175, 95, 111, 175, 159}, {157, 155, 85, 111, 171, 85, 59},
                    {157, 87, 110, 175, 95, 102, 171}, {85, 170, 205, 63, 207, 170, 153}, {204, 63, 159, 207, 51, 93, 59},
                    {85, 103, 51, 85, 102, 103, 103}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 7, height = 7, coin = 20, theme = "classic", data = new[,]
                {
                    {93, 111, 110, 110, 110, 110, 170}, {205, 111, 175, 207, 111, 175, 155}, {157, 207, 51, 93, 175, 159, 155},
                    {153, 157, 206, 175, 155, 93, 51}, {51, 93, 51, 153, 85, 111, 174}, {204, 111, 102, 63, 206, 175, 155},
                    {85, 103, 102, 103, 55, 87, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 7, height = 7, coin = 20, theme = "classic", data = new[,]
                {
                    {174, 206, 170, 204, 110, 110, 170}, {153, 157, 95, 51, 205, 111, 55}, {157, 95, 171, 204, 55, 207, 170},
                    {93, 111, 63, 95, 102, 63, 155}, {205, 111, 103, 103, 174, 207, 55}, {157, 207, 174, 206, 63, 95, 170},
                    {85, 55, 155, 85, 103, 103, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 7, height = 7, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 174, 159, 206, 174, 206, 59}, {157, 159, 155, 157, 155, 93, 171}, {153, 93, 55, 155, 153, 205, 51},
                    {157, 207, 174, 159, 159, 87, 170}, {93, 51, 157, 155, 93, 174, 159}, {205, 102, 63, 155, 205, 51, 153},
                    {85, 102, 111, 55, 87, 102, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 6, height = 9, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 110, 111, 110, 110, 170}, {157, 207, 111, 175, 207, 51}, {153, 157, 207, 59, 85, 170},
                    {157, 155, 85, 111, 174, 155}, {85, 63, 206, 111, 59, 153}, {204, 111, 59, 205, 111, 51},
                    {153, 205, 111, 51, 205, 170}, {157, 95, 111, 102, 63, 155}, {85, 103, 175, 206, 103, 55}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 6, height = 9, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 63, 159, 206, 110, 170}, {93, 175, 155, 93, 175, 159}, {205, 59, 157, 207, 59, 153},
                    {157, 207, 59, 85, 175, 155}, {153, 93, 111, 110, 51, 153}, {157, 207, 103, 111, 174, 155},
                    {157, 155, 204, 175, 155, 153}, {153, 153, 157, 87, 63, 155}, {85, 55, 87, 102, 103, 59}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 6, height = 9, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 110, 102, 110, 102, 170}, {93, 111, 110, 171, 204, 63}, {111, 103, 111, 63, 95, 171},
                    {205, 110, 175, 207, 175, 155}, {157, 207, 51, 157, 95, 51}, {157, 87, 174, 95, 103, 170},
                    {93, 174, 95, 171, 204, 59}, {175, 95, 171, 157, 95, 171}, {87, 103, 55, 87, 103, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 6, height = 9, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 102, 110, 102, 110, 170}, {93, 102, 111, 110, 175, 155}, {205, 174, 207, 171, 153, 153},
                    {157, 95, 51, 85, 63, 159}, {157, 207, 110, 102, 171, 153}, {93, 55, 207, 174, 159, 155},
                    {171, 204, 63, 95, 63, 155}, {157, 95, 111, 175, 207, 59}, {85, 103, 103, 51, 85, 171}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 6, height = 9, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 110, 175, 206, 110, 170}, {157, 207, 51, 93, 175, 95}, {157, 155, 204, 175, 95, 171},
                    {51, 93, 63, 155, 205, 51}, {204, 111, 103, 63, 95, 170}, {157, 207, 110, 103, 175, 155},
                    {153, 85, 111, 174, 87, 59}, {157, 206, 175, 95, 102, 171}, {85, 55, 87, 103, 102, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 6, height = 9, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 110, 102, 102, 111, 170}, {157, 207, 174, 206, 103, 59}, {153, 153, 85, 63, 206, 171},
                    {157, 95, 170, 205, 63, 155}, {93, 175, 95, 59, 205, 59}, {205, 63, 207, 175, 155, 205},
                    {85, 111, 51, 157, 87, 63}, {204, 111, 110, 63, 206, 171}, {85, 103, 103, 103, 55, 87}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 6, height = 9, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 174, 206, 102, 110, 171}, {153, 85, 63, 206, 175, 155}, {93, 170, 205, 63, 87, 59},
                    {205, 63, 159, 207, 174, 207}, {93, 175, 95, 55, 95, 51}, {205, 63, 207, 110, 111, 170},
                    {93, 103, 63, 207, 175, 155}, {205, 110, 171, 153, 157, 155}, {85, 175, 87, 55, 87, 55}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 6, height = 9, coin = 20, theme = "classic", data = new[,]
                {
                    {110, 170, 204, 110, 110, 174}, {205, 63, 95, 175, 207, 59}, {93, 175, 207, 59, 93, 171},
                    {205, 59, 85, 175, 207, 51}, {157, 207, 102, 63, 159, 206}, {153, 153, 204, 175, 95, 51},
                    {157, 95, 51, 157, 207, 170}, {159, 207, 174, 87, 63, 155}, {85, 55, 87, 102, 103, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 6, height = 9, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 102, 110, 174, 207, 170}, {157, 206, 175, 95, 55, 155}, {93, 63, 95, 111, 170, 153},
                    {175, 207, 175, 207, 63, 159}, {85, 63, 87, 63, 207, 59}, {204, 171, 204, 111, 63, 207},
                    {157, 155, 157, 207, 103, 59}, {157, 95, 63, 87, 110, 171}, {85, 103, 103, 102, 103, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 6, height = 9, coin = 20, theme = "classic", data = new[,]
                {
                    {206, 102, 110, 170, 204, 170}, {51, 204, 103, 63, 159, 155}, {204, 63, 206, 103, 63, 155},
                    {153, 205, 63, 206, 103, 59}, {157, 155, 205, 63, 206, 171}, {153, 157, 87, 111, 63, 155},
                    {157, 95, 102, 175, 207, 59}, {157, 207, 170, 157, 159, 207}, {93, 55, 87, 55, 87, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 6, height = 9, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 174, 159, 206, 110, 170}, {157, 159, 87, 63, 207, 59}, {153, 93, 102, 175, 95, 171},
                    {157, 207, 170, 93, 103, 59}, {85, 63, 159, 207, 102, 171}, {204, 111, 59, 153, 204, 51},
                    {93, 103, 111, 63, 95, 170}, {205, 110, 111, 103, 175, 155}, {93, 103, 103, 170, 85, 59}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 6, height = 9, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 110, 110, 110, 110, 170}, {63, 207, 103, 111, 175, 155}, {205, 59, 204, 175, 95, 59},
                    {93, 175, 159, 95, 175, 207}, {205, 59, 93, 175, 95, 51}, {93, 175, 207, 63, 207, 170},
                    {205, 59, 85, 175, 159, 155}, {159, 207, 170, 85, 59, 153}, {85, 55, 95, 102, 103, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 6, height = 9, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 110, 110, 63, 206, 170}, {85, 175, 207, 103, 63, 95}, {204, 63, 155, 204, 111, 171},
                    {85, 175, 87, 51, 205, 51}, {204, 63, 206, 174, 87, 170}, {93, 175, 155, 85, 110, 63},
                    {205, 51, 93, 110, 103, 171}, {153, 204, 175, 207, 174, 155}, {85, 55, 87, 59, 85, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 6, height = 9, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 110, 102, 110, 102, 170}, {93, 103, 170, 205, 102, 59}, {205, 170, 157, 95, 110, 171},
                    {157, 159, 87, 171, 205, 59}, {153, 153, 204, 55, 95, 171}, {157, 95, 59, 204, 175, 155},
                    {85, 111, 171, 157, 155, 153}, {204, 175, 95, 55, 159, 159}, {55, 87, 103, 110, 55, 87}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 6, height = 9, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 110, 175, 206, 110, 170}, {63, 207, 51, 93, 175, 95}, {205, 59, 204, 175, 95, 171},
                    {93, 103, 59, 85, 175, 155}, {205, 102, 103, 110, 63, 155}, {153, 204, 110, 111, 111, 51},
                    {157, 87, 111, 175, 207, 170}, {153, 204, 175, 87, 63, 155}, {85, 55, 87, 102, 103, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 6, height = 9, coin = 20, theme = "classic", data = new[,]
                {
                    {206, 110, 110, 110, 110, 170}, {157, 207, 111, 175, 207, 59}, {157, 159, 207, 51, 93, 171},
                    {153, 153, 85, 110, 103, 59}, {157, 95, 170, 205, 110, 111}, {157, 207, 63, 159, 207, 171},
                    {153, 93, 175, 155, 153, 153}, {93, 171, 153, 85, 63, 155}, {205, 63, 87, 102, 103, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 6, height = 9, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 111, 102, 174, 206, 170}, {153, 205, 170, 153, 157, 155}, {157, 159, 95, 63, 159, 155},
                    {153, 93, 103, 111, 55, 95}, {93, 175, 206, 103, 110, 171}, {205, 59, 153, 204, 111, 51},
                    {93, 171, 157, 155, 205, 170}, {205, 63, 159, 95, 63, 159}, {85, 103, 55, 207, 103, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 6, height = 9, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 63, 206, 174, 206, 170}, {157, 207, 51, 157, 155, 153}, {93, 51, 204, 63, 159, 155},
                    {205, 170, 153, 205, 59, 153}, {157, 95, 63, 155, 205, 59}, {85, 111, 103, 63, 95, 171},
                    {204, 111, 102, 171, 205, 59}, {93, 171, 204, 63, 95, 175}, {103, 55, 87, 103, 103, 55}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 6, height = 9, coin = 20, theme = "classic", data = new[,]
                {
                    {174, 207, 174, 206, 174, 155}, {95, 51, 157, 159, 95, 51}, {205, 110, 55, 95, 111, 170},
                    {157, 207, 110, 103, 111, 51}, {153, 93, 111, 102, 111, 170}, {157, 207, 111, 102, 171, 153},
                    {93, 55, 207, 174, 159, 155}, {205, 110, 55, 95, 51, 153}, {85, 103, 102, 103, 102, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 6, height = 9, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 170, 157, 206, 102, 170}, {157, 87, 63, 155, 204, 59}, {157, 206, 175, 159, 95, 171},
                    {157, 159, 159, 155, 205, 59}, {157, 155, 85, 63, 95, 103}, {157, 159, 206, 171, 205, 170},
                    {157, 95, 51, 85, 63, 155}, {157, 207, 174, 206, 175, 155}, {85, 55, 87, 55, 87, 55}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 6, height = 9, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 110, 102, 111, 110, 170}, {63, 207, 174, 207, 111, 51}, {205, 63, 95, 63, 207, 170},
                    {93, 111, 175, 207, 63, 95}, {205, 111, 51, 157, 207, 171}, {157, 207, 174, 95, 51, 153},
                    {153, 157, 95, 103, 110, 59}, {157, 95, 103, 102, 111, 171}, {85, 103, 102, 102, 103, 55}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 6, height = 9, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 174, 206, 174, 206, 170}, {157, 95, 63, 95, 51, 153}, {93, 175, 207, 171, 204, 59},
                    {207, 51, 157, 159, 95, 171}, {93, 102, 63, 159, 207, 55}, {205, 102, 175, 159, 95, 170},
                    {93, 174, 87, 63, 207, 59}, {175, 155, 204, 175, 95, 171}, {85, 55, 159, 87, 103, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 6, height = 9, coin = 20, theme = "classic", data = new[,]
                {
                    {205, 110, 174, 206, 110, 170}, {85, 175, 95, 63, 207, 59}, {174, 95, 175, 207, 63, 207},
                    {157, 207, 51, 93, 175, 155}, {157, 95, 102, 175, 159, 155}, {93, 103, 174, 155, 153, 153},
                    {205, 170, 153, 153, 93, 55}, {157, 95, 51, 93, 103, 170}, {85, 103, 102, 103, 102, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 6, height = 9, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 110, 174, 206, 110, 170}, {63, 207, 59, 85, 175, 155}, {205, 63, 207, 170, 157, 155},
                    {157, 207, 63, 159, 159, 95}, {93, 55, 207, 51, 93, 171}, {205, 110, 55, 206, 171, 153},
                    {85, 111, 102, 59, 157, 155}, {204, 111, 110, 111, 51, 153}, {85, 111, 103, 111, 102, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 7, height = 8, coin = 20, theme = "classic", data = new[,]
                {
                    {93, 174, 206, 110, 174, 206, 170}, {205, 59, 93, 175, 95, 55, 155}, {93, 175, 207, 63, 207, 110, 51},
                    {205, 51, 93, 175, 95, 103, 110}, {157, 206, 175, 95, 111, 110, 171}, {157, 155, 93, 111, 175, 207, 59},
                    {153, 93, 175, 207, 51, 93, 171}, {85, 111, 51, 85, 102, 103, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 7, height = 8, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 110, 102, 110, 170, 204, 170}, {157, 207, 110, 175, 95, 63, 159}, {153, 85, 175, 95, 111, 103, 59},
                    {93, 170, 85, 111, 171, 204, 171}, {207, 55, 206, 171, 85, 63, 155}, {153, 204, 55, 95, 170, 205, 59},
                    {157, 159, 206, 175, 159, 95, 171}, {85, 55, 159, 87, 55, 207, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 7, height = 8, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 174, 206, 110, 110, 174, 206}, {63, 155, 93, 103, 171, 93, 55}, {205, 63, 207, 170, 157, 207, 170},
                    {93, 111, 55, 159, 95, 63, 155}, {205, 111, 170, 93, 175, 207, 59}, {159, 207, 63, 207, 59, 85, 171},
                    {153, 85, 111, 55, 207, 170, 153}, {85, 102, 103, 102, 55, 87, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 7, height = 8, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 63, 95, 174, 206, 111, 170}, {93, 175, 207, 59, 157, 207, 59}, {205, 59, 85, 175, 155, 93, 175},
                    {157, 207, 170, 93, 55, 207, 59}, {157, 159, 159, 207, 170, 85, 171}, {153, 153, 85, 63, 95, 170, 153},
                    {157, 95, 170, 205, 111, 63, 155}, {85, 103, 55, 87, 103, 103, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 7, height = 8, coin = 20, theme = "classic", data = new[,]
                {
                    {206, 110, 110, 170, 204, 110, 170}, {157, 207, 175, 95, 51, 205, 63}, {93, 51, 153, 205, 174, 95, 171},
                    {205, 174, 95, 63, 155, 205, 59}, {63, 95, 103, 111, 55, 95, 171}, {205, 111, 102, 111, 102, 171, 153},
                    {157, 207, 174, 207, 174, 159, 155}, {85, 55, 87, 55, 159, 87, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 7, height = 8, coin = 20, theme = "classic", data = new[,]
                {
                    {206, 110, 102, 102, 111, 102, 170}, {85, 111, 170, 204, 171, 204, 59}, {204, 111, 63, 159, 159, 95, 171},
                    {157, 207, 103, 63, 95, 171, 153}, {157, 95, 102, 111, 171, 85, 59}, {93, 171, 204, 175, 95, 102, 171},
                    {205, 63, 159, 95, 111, 174, 155}, {85, 175, 87, 103, 175, 87, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 7, height = 8, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 174, 159, 206, 110, 110, 170}, {51, 153, 157, 159, 207, 111, 51}, {204, 63, 95, 51, 93, 111, 170},
                    {93, 175, 207, 110, 111, 175, 155}, {207, 59, 93, 175, 207, 59, 153}, {95, 175, 207, 59, 157, 207, 59},
                    {205, 59, 85, 175, 155, 93, 171}, {85, 103, 102, 51, 85, 103, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 7, height = 8, coin = 20, theme = "classic", data = new[,]
                {
                    {206, 102, 110, 110, 110, 111, 170}, {93, 102, 171, 205, 103, 111, 59}, {205, 174, 159, 95, 110, 175, 207},
                    {157, 159, 95, 175, 207, 59, 153}, {153, 93, 175, 155, 85, 111, 51}, {93, 175, 95, 51, 204, 175, 206},
                    {205, 63, 207, 174, 159, 159, 155}, {85, 103, 55, 87, 51, 85, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 7, height = 8, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 110, 174, 206, 110, 174, 206}, {157, 207, 51, 93, 171, 157, 155}, {157, 87, 110, 175, 159, 87, 59},
                    {85, 110, 175, 87, 59, 204, 171}, {204, 175, 155, 204, 111, 51, 153}, {157, 155, 93, 55, 207, 110, 63},
                    {157, 87, 111, 170, 85, 111, 175}, {85, 102, 175, 87, 102, 103, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 7, height = 8, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 174, 206, 110, 102, 110, 170}, {63, 159, 159, 207, 110, 111, 59}, {205, 63, 155, 157, 207, 175, 207},
                    {93, 175, 155, 93, 51, 93, 51}, {207, 59, 153, 205, 174, 207, 170}, {93, 175, 95, 63, 95, 51, 153},
                    {205, 59, 205, 175, 207, 174, 155}, {85, 103, 51, 85, 55, 87, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 7, height = 8, coin = 20, theme = "classic", data = new[,]
                {
                    {110, 174, 206, 111, 174, 206, 170}, {205, 59, 85, 175, 159, 159, 155}, {157, 207, 174, 155, 93, 51, 153},
                    {153, 153, 93, 63, 207, 110, 59}, {157, 95, 175, 207, 63, 207, 171}, {157, 207, 59, 157, 207, 51, 93},
                    {153, 93, 175, 159, 87, 110, 171}, {85, 103, 51, 93, 102, 103, 51}
                }
            },
            new Def.RoomData
            {
                star = 2, width = 7, height = 8, coin = 20, theme = "classic", data = new[,]
                {
                    {204, 111, 102, 110, 170, 204, 170}, {157, 207, 110, 175, 95, 63, 159}, {153, 153, 205, 63, 207, 103, 59},
                    {157, 159, 95, 111, 51, 204, 171}, {153, 157, 207, 111, 102, 63, 155}, {157, 95, 55, 207, 102, 111, 59},
                    {93, 111, 170, 157, 206, 175, 207}, {103, 103, 55, 87, 55, 87, 51}
                }
            }
        };

    /// <summary>
    /// Returns the pack's display-style name as a fixed string. The text is not derived from the
    /// rank, the short name or the rooms, so each of those getters has to be edited on its own when
    /// the pack is renamed or re-ranked.
    /// </summary>
    public string getName()
    {
        // A string literal is interned by the runtime, so every call returns the same string
        // instance and allocates nothing. The value "Beginner2" appears nowhere else in this
        // class.
        return "Beginner2";
    }

    /// <summary>
    /// Returns a second, shorter identifier for the pack. It is kept separate from getName, and its
    /// text does not follow the name's wording, so anything that looks packs up by this value
    /// depends on this exact literal and not on getName.
    /// </summary>
    public string getShortName()
    {
        // Returns "medium-2" as written. It shares no text with getName's "Beginner2" or
        // getHouseRank's "beginner", so changing one of the three never changes the others.
        return "medium-2";
    }

    /// <summary>
    /// Returns the pack's theme as a literal. The room entries carry their own theme field, written
    /// separately in each initializer, so the pack theme and the room themes agree only as long as
    /// both are edited together.
    /// </summary>
    public string getTheme()
    {
        // The returned text equals the theme value written into the room entries shown above.
        // Since nothing ties the two together, a room whose theme differs from this string would
        // still be returned unchanged by getRoom.
        return "classic";
    }

    /// <summary>
    /// Returns the pack's rank label as a fixed string that is independent of how many rooms the
    /// list holds or how large their grids are. Code that groups or filters packs by rank sees only
    /// this literal.
    /// </summary>
    public string getHouseRank()
    {
        // Lowercase "beginner" is returned exactly as written. Callers that compare this value
        // against other ranks must match its case and spelling, because nothing here normalizes
        // it.
        return "beginner";
    }

    /// <summary>
    /// Loads the pack's picture through Unity's Resources system at each call, and the class keeps
    /// no reference to the result. A caller that shows the picture often can hold on to the
    /// returned Sprite itself instead of calling this again.
    /// </summary>
    public Sprite getPic()
    {
        // The path is relative to a Resources folder and has no file extension, as Resources.Load
        // expects. When no asset of type Sprite exists at that path, Resources.Load returns null,
        // so callers have to handle a null picture.
        return Resources.Load<Sprite>("_ui/house/house5");
    }

    /// <summary>
    /// Returns a fixed value that is not computed from any other member. Changing which packs come
    /// before this one does not change it; the literal has to be edited by hand.
    /// </summary>
    public int getRequireHouse()
    {
        // Always zero, whatever the state of the instance. The room list and the other getters
        // have no effect on it.
        return 0;
    }

    /// <summary>
    /// Returns a fixed star requirement that is not computed from the star fields of the rooms or
    /// from any other pack. Editing room data leaves this value unchanged.
    /// </summary>
    public int getRequireStar()
    {
        // Always zero, independent of every room's star value. It stays the same even if rooms are
        // added or removed.
        return 0;
    }

    /// <summary>
    /// Returns a fixed pack number as a plain literal. If packs are renumbered or reordered, this
    /// value has to be updated by hand, because nothing in this class computes it.
    /// </summary>
    public int getNextHouse()
    {
        // The literal 6 is returned on every call. The class does not check that a pack with that
        // number exists.
        return 6;
    }

    /// <summary>
    /// The count comes straight from the list, so it follows the number of entries in the
    /// initializer with no separate constant to keep in step. Adding or removing an entry changes
    /// the result automatically. For getRoom, valid room numbers run from 1 to this count
    /// inclusive.
    /// </summary>
    public int getRoomCount()
    {
        // List<T>.Count is a stored field read in constant time, so calling this inside a loop
        // bound costs nothing extra per pass.
        return db.Count;
    }

    /// <summary>
    /// Returns a fixed coin cost for the pack as a literal. It is not the sum of the room-level
    /// coin fields, and editing those fields does not change it.
    /// </summary>
    public int getUnlockCoin()
    {
        // Always zero, and it does not depend on any room's coin value.
        return 0;
    }

    /// <summary>
    /// Returns a fixed total as a literal, not a sum over the star fields of the rooms in db. If
    /// rooms are added, removed or given different star values, this number stays as written until
    /// someone edits it by hand.
    /// </summary>
    public int getStarCount()
    {
        // The literal 600 is returned every time, independent of db.Count.
        return 600;
    }

    /// <summary>
    /// Maps a 1-based room number onto the 0-based list by subtracting one, with no range check of
    /// its own. Room 1 reads db[0], the first 4×6 entry, and room getRoomCount() reads the last
    /// index, the final 7×8 entry. A number of 0, a negative number, or one above the count makes
    /// the List indexer throw ArgumentOutOfRangeException.
    /// </summary>
    public Def.RoomData getRoom(int room_no)
    {
        // The data array inside the returned room is the same array object on every call for this
        // instance. Writing into data[r, c] through a returned room therefore changes what later
        // calls to getRoom see until the instance is replaced.
        return db[room_no - 1];
    }
}
