/*
 * Holds one fixed collection of sliding-grid room layouts and exposes them, with a set of constant
 * properties, through the HouseInterface methods. Every layout lives in the in-memory list db,
 * built once per instance by a collection initializer; nothing is read from disk except the sprite
 * that getPic loads. Callers find the room count with getRoomCount and then fetch rooms by a
 * 1-based number through getRoom, so the position of an entry in the list is its room number. The
 * remaining getters return literals and do not look at the list.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Implements HouseInterface purely as data plus accessors; it keeps no state apart from the db
/// list, and no method shown here changes that list after construction.
/// </summary>
public class House3DB : HouseInterface
{
    /// <summary>
    /// Ordered list of the room layouts. A room's number is its position plus one, so inserting,
    /// removing or reordering an entry renumbers every room after it. Entries are grouped by grid
    /// size, and the cell counts rise group by group: 4x5 (20 cells), 4x6 (24), 5x5 (25), 4x7 (28),
    /// 5x6 (30), 5x7 (35), 6x6 (36), 5x8 (40), 6x7 (42), 5x9 (45), 6x8 (48), 7x7 (49) and 6x9 (54).
    /// The whole list and its arrays are allocated again each time a House3DB is constructed.
    /// </summary>
    List<Def.RoomData> db = new List<Def.RoomData>
    {
        new Def.RoomData{
            // In these entries the data literal has height rows, each holding width values, so the
            // first index of data runs over height and the second over width. Here width = 4,
            // height = 5 gives five rows of four, and data.GetLength(0) is 5 and data.GetLength(1)
            // is 4. A new entry whose width and height disagree with its array shape would no
            // longer match that pattern. The entries carry star = 1, coin = 10 and theme
            // "classic", the same string getTheme returns.
            star = 1,width = 4, height = 5, coin = 10,theme = "classic",
            data = new int[,]{
                {93, 174, 206, 59},
                {205, 51, 93, 171},
                {153, 204, 111, 59},
                {157, 87, 111, 171},
                {85, 102, 103, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 4, height = 5, coin = 10,theme = "classic",
            data = new int[,]{
                {205, 102, 174, 206},
                {85, 170, 157, 155},
                {204, 63, 95, 59},
                {157, 207, 175, 207},
                {85, 55, 87, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 4, height = 5, coin = 10,theme = "classic",
            data = new int[,]{
                {206, 51, 204, 170},
                {93, 174, 159, 155},
                {175, 95, 51, 153},
                {157, 207, 174, 155},
                {87, 55, 87, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 4, height = 5, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 110, 102, 170},
                {159, 207, 110, 59},
                {51, 157, 207, 171},
                {174, 95, 51, 157},
                {85, 103, 102, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 4, height = 5, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 102, 110, 59},
                {95, 174, 207, 111},
                {205, 59, 85, 171},
                {157, 207, 170, 153},
                {85, 55, 87, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 4, height = 5, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 174, 95, 170},
                {159, 87, 111, 59},
                {153, 204, 175, 207},
                {157, 159, 159, 155},
                {85, 51, 85, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 4, height = 5, coin = 10,theme = "classic",
            data = new int[,]{
                {110, 170, 204, 170},
                {205, 55, 159, 155},
                {93, 110, 51, 157},
                {205, 111, 170, 153},
                {87, 175, 87, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 4, height = 5, coin = 10,theme = "classic",
            data = new int[,]{
                {206, 174, 206, 170},
                {157, 95, 55, 155},
                {63, 207, 102, 63},
                {205, 51, 204, 171},
                {85, 102, 55, 87},
            }
        },
        new Def.RoomData{
            star = 1,width = 4, height = 5, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 103, 110, 51},
                {93, 110, 103, 170},
                {111, 171, 204, 59},
                {205, 63, 95, 171},
                {85, 103, 103, 59},
            }
        },
        new Def.RoomData{
            star = 1,width = 4, height = 5, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 170, 204, 171},
                {157, 95, 59, 153},
                {85, 175, 207, 59},
                {204, 63, 159, 207},
                {85, 175, 87, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 4, height = 5, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 63, 206, 170},
                {157, 207, 63, 95},
                {157, 159, 207, 171},
                {153, 85, 51, 153},
                {87, 102, 102, 59},
            }
        },
        new Def.RoomData{
            star = 1,width = 4, height = 5, coin = 10,theme = "classic",
            data = new int[,]{
                {206, 110, 102, 171},
                {93, 175, 206, 59},
                {205, 51, 93, 171},
                {153, 204, 111, 59},
                {157, 87, 103, 171},
            }
        },
        new Def.RoomData{
            star = 1,width = 4, height = 5, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 174, 206, 170},
                {155, 153, 157, 155},
                {157, 87, 63, 155},
                {93, 170, 205, 63},
                {103, 55, 87, 103},
            }
        },
        new Def.RoomData{
            star = 1,width = 4, height = 5, coin = 10,theme = "classic",
            data = new int[,]{
                {170, 93, 110, 170},
                {159, 207, 103, 59},
                {157, 87, 110, 171},
                {157, 206, 175, 155},
                {85, 51, 85, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 4, height = 5, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 175, 206, 170},
                {157, 95, 63, 95},
                {85, 175, 207, 171},
                {204, 55, 159, 155},
                {93, 102, 51, 153},
            }
        },
        new Def.RoomData{
            star = 1,width = 4, height = 5, coin = 10,theme = "classic",
            data = new int[,]{
                {205, 110, 110, 170},
                {85, 111, 171, 93},
                {204, 111, 63, 207},
                {157, 207, 171, 153},
                {85, 51, 93, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 4, height = 5, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 63, 207, 170},
                {159, 207, 63, 155},
                {85, 63, 207, 51},
                {204, 111, 63, 206},
                {85, 103, 103, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 4, height = 5, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 110, 110, 59},
                {93, 175, 207, 171},
                {175, 95, 51, 153},
                {157, 207, 174, 155},
                {93, 55, 95, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 4, height = 5, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 174, 206, 170},
                {157, 87, 63, 155},
                {93, 170, 205, 59},
                {207, 55, 159, 207},
                {85, 174, 87, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 4, height = 5, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 174, 206, 174},
                {157, 95, 63, 87},
                {85, 171, 205, 102},
                {206, 63, 95, 170},
                {85, 103, 103, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 4, height = 5, coin = 10,theme = "classic",
            data = new int[,]{
                {157, 206, 102, 59},
                {157, 159, 206, 171},
                {153, 153, 157, 155},
                {153, 93, 55, 159},
                {87, 103, 102, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 4, height = 5, coin = 10,theme = "classic",
            data = new int[,]{
                {174, 206, 102, 170},
                {87, 55, 206, 51},
                {204, 174, 95, 170},
                {157, 95, 111, 63},
                {85, 103, 103, 103},
            }
        },
        new Def.RoomData{
            star = 1,width = 4, height = 5, coin = 10,theme = "classic",
            data = new int[,]{
                {93, 174, 206, 171},
                {207, 59, 157, 155},
                {157, 207, 51, 153},
                {157, 155, 204, 59},
                {85, 55, 87, 171},
            }
        },
        new Def.RoomData{
            star = 1,width = 4, height = 5, coin = 10,theme = "classic",
            data = new int[,]{
                {170, 157, 206, 170},
                {157, 95, 63, 155},
                {95, 175, 207, 59},
                {205, 59, 85, 171},
                {85, 103, 102, 55},
            }
        },
        new Def.RoomData{
            star = 1,width = 4, height = 6, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 51, 204, 170},
                {153, 204, 63, 155},
                {93, 59, 205, 59},
                {205, 175, 155, 205},
                {153, 85, 63, 155},
                {85, 102, 103, 59},
            }
        },
        new Def.RoomData{
            star = 1,width = 4, height = 6, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 102, 110, 170},
                {95, 170, 205, 59},
                {205, 63, 95, 175},
                {93, 111, 175, 95},
                {205, 175, 95, 171},
                {153, 85, 103, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 4, height = 6, coin = 10,theme = "classic",
            data = new int[,]{
                {174, 206, 110, 170},
                {85, 63, 207, 59},
                {204, 175, 95, 171},
                {157, 87, 175, 155},
                {95, 170, 153, 153},
                {103, 55, 95, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 4, height = 6, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 174, 87, 170},
                {63, 155, 204, 59},
                {205, 63, 95, 171},
                {93, 175, 207, 63},
                {205, 51, 93, 171},
                {85, 102, 103, 55},
            }
        },
        new Def.RoomData{
            star = 1,width = 4, height = 6, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 110, 102, 171},
                {93, 171, 204, 51},
                {205, 63, 159, 206},
                {157, 207, 51, 153},
                {159, 95, 174, 155},
                {85, 175, 87, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 4, height = 6, coin = 10,theme = "classic",
            data = new int[,]{
                {205, 55, 206, 170},
                {93, 110, 51, 153},
                {205, 111, 174, 155},
                {153, 205, 59, 153},
                {157, 95, 175, 155},
                {85, 175, 87, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 4, height = 6, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 102, 110, 170},
                {159, 206, 103, 63},
                {153, 93, 110, 171},
                {93, 171, 205, 59},
                {205, 63, 159, 207},
                {85, 175, 87, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 4, height = 6, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 110, 110, 170},
                {157, 207, 103, 63},
                {59, 85, 110, 171},
                {111, 170, 205, 59},
                {205, 63, 95, 171},
                {85, 103, 103, 59},
            }
        },
        new Def.RoomData{
            star = 1,width = 4, height = 6, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 110, 174, 206},
                {93, 175, 87, 63},
                {205, 59, 204, 171},
                {93, 175, 159, 155},
                {205, 51, 157, 155},
                {85, 102, 63, 155},
            }
        },
        new Def.RoomData{
            star = 1,width = 4, height = 6, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 170, 204, 171},
                {157, 95, 59, 153},
                {95, 171, 205, 51},
                {205, 63, 95, 170},
                {93, 171, 205, 59},
                {205, 55, 87, 103},
            }
        },
        new Def.RoomData{
            star = 1,width = 4, height = 6, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 174, 95, 170},
                {157, 95, 111, 59},
                {157, 207, 111, 171},
                {85, 63, 207, 59},
                {204, 175, 95, 171},
                {55, 87, 103, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 4, height = 6, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 170, 204, 171},
                {157, 159, 159, 87},
                {157, 95, 63, 206},
                {93, 175, 207, 59},
                {205, 51, 93, 171},
                {85, 102, 111, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 4, height = 6, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 110, 102, 174},
                {157, 207, 174, 155},
                {85, 63, 159, 155},
                {170, 205, 63, 155},
                {157, 95, 171, 153},
                {85, 103, 63, 87},
            }
        },
        new Def.RoomData{
            star = 1,width = 4, height = 6, coin = 10,theme = "classic",
            data = new int[,]{
                {206, 102, 110, 170},
                {93, 110, 171, 153},
                {111, 175, 159, 159},
                {171, 153, 153, 153},
                {157, 95, 55, 155},
                {85, 103, 102, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 4, height = 6, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 102, 110, 170},
                {157, 206, 175, 159},
                {93, 55, 155, 153},
                {111, 170, 157, 95},
                {205, 63, 95, 171},
                {85, 103, 103, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 4, height = 6, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 110, 174, 206},
                {85, 171, 157, 155},
                {102, 63, 159, 155},
                {206, 175, 155, 153},
                {153, 85, 63, 155},
                {85, 102, 103, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 4, height = 6, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 170, 204, 110},
                {159, 159, 95, 171},
                {153, 93, 171, 153},
                {93, 175, 87, 59},
                {207, 59, 204, 171},
                {85, 103, 55, 155},
            }
        },
        new Def.RoomData{
            star = 1,width = 4, height = 6, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 102, 174, 155},
                {157, 206, 51, 153},
                {157, 95, 110, 59},
                {93, 103, 111, 171},
                {207, 102, 111, 59},
                {85, 102, 111, 103},
            }
        },
        new Def.RoomData{
            star = 1,width = 4, height = 6, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 102, 110, 59},
                {85, 110, 103, 171},
                {204, 111, 102, 59},
                {157, 207, 102, 171},
                {157, 95, 174, 155},
                {87, 111, 51, 85},
            }
        },
        new Def.RoomData{
            star = 1,width = 4, height = 6, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 110, 110, 170},
                {63, 207, 175, 155},
                {175, 155, 85, 59},
                {157, 159, 206, 171},
                {157, 95, 51, 153},
                {85, 103, 102, 59},
            }
        },
        new Def.RoomData{
            star = 1,width = 4, height = 6, coin = 10,theme = "classic",
            data = new int[,]{
                {206, 102, 111, 170},
                {157, 206, 175, 95},
                {93, 51, 93, 171},
                {205, 102, 111, 59},
                {157, 206, 175, 207},
                {85, 55, 87, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 4, height = 6, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 102, 110, 170},
                {153, 204, 171, 153},
                {159, 159, 159, 155},
                {153, 157, 155, 93},
                {157, 159, 159, 207},
                {85, 63, 87, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 4, height = 6, coin = 10,theme = "classic",
            data = new int[,]{
                {206, 102, 110, 170},
                {93, 110, 175, 155},
                {205, 111, 59, 153},
                {85, 175, 207, 59},
                {174, 155, 153, 205},
                {85, 55, 87, 55},
            }
        },
        new Def.RoomData{
            star = 1,width = 4, height = 6, coin = 10,theme = "classic",
            data = new int[,]{
                {206, 174, 206, 170},
                {157, 95, 55, 155},
                {93, 111, 170, 153},
                {111, 103, 63, 159},
                {205, 110, 111, 59},
                {85, 103, 103, 171},
            }
        },
        new Def.RoomData{
            star = 1,width = 5, height = 5, coin = 10,theme = "classic",
            data = new int[,]{
                {157, 206, 174, 206, 170},
                {159, 159, 95, 55, 155},
                {93, 55, 207, 110, 51},
                {205, 170, 85, 111, 170},
                {157, 87, 102, 103, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 5, height = 5, coin = 10,theme = "classic",
            data = new int[,]{
                {153, 204, 111, 110, 170},
                {157, 95, 175, 207, 51},
                {157, 207, 59, 153, 204},
                {153, 157, 207, 55, 155},
                {93, 55, 87, 102, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 5, height = 5, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 170, 157, 206, 174},
                {157, 159, 95, 51, 153},
                {51, 93, 175, 206, 63},
                {204, 111, 51, 93, 171},
                {85, 103, 102, 103, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 5, height = 5, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 102, 175, 206, 170},
                {153, 204, 51, 157, 155},
                {159, 159, 206, 63, 155},
                {153, 85, 63, 207, 59},
                {85, 102, 175, 87, 171},
            }
        },
        new Def.RoomData{
            star = 1,width = 5, height = 5, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 170, 157, 206, 170},
                {157, 159, 87, 63, 155},
                {153, 85, 110, 171, 153},
                {157, 206, 175, 95, 59},
                {85, 55, 87, 111, 171},
            }
        },
        new Def.RoomData{
            star = 1,width = 5, height = 5, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 102, 110, 174, 206},
                {93, 110, 175, 95, 51},
                {205, 175, 95, 103, 170},
                {153, 93, 103, 174, 159},
                {85, 103, 174, 87, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 5, height = 5, coin = 10,theme = "classic",
            data = new int[,]{
                {102, 174, 206, 102, 170},
                {204, 59, 153, 204, 59},
                {95, 103, 63, 95, 171},
                {205, 110, 111, 171, 153},
                {85, 103, 175, 87, 55},
            }
        },
        new Def.RoomData{
            star = 1,width = 5, height = 5, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 170, 85, 110, 170},
                {157, 159, 206, 175, 155},
                {63, 87, 63, 155, 153},
                {205, 102, 111, 51, 153},
                {87, 102, 103, 102, 55},
            }
        },
        new Def.RoomData{
            star = 1,width = 5, height = 5, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 175, 206, 170, 153},
                {157, 87, 63, 159, 155},
                {85, 110, 175, 159, 159},
                {204, 111, 51, 157, 155},
                {85, 103, 170, 85, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 5, height = 5, coin = 10,theme = "classic",
            data = new int[,]{
                {157, 207, 110, 110, 170},
                {85, 63, 207, 111, 51},
                {204, 175, 155, 205, 110},
                {157, 87, 63, 95, 171},
                {85, 102, 103, 103, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 5, height = 5, coin = 10,theme = "classic",
            data = new int[,]{
                {93, 174, 159, 206, 170},
                {205, 51, 153, 157, 155},
                {153, 204, 63, 159, 155},
                {157, 95, 103, 63, 155},
                {87, 103, 102, 103, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 5, height = 5, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 110, 55, 206, 110},
                {157, 207, 170, 93, 171},
                {155, 153, 93, 111, 51},
                {153, 93, 103, 111, 170},
                {93, 103, 102, 103, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 5, height = 5, coin = 10,theme = "classic",
            data = new int[,]{
                {110, 174, 95, 110, 170},
                {205, 55, 207, 175, 155},
                {153, 204, 51, 153, 153},
                {157, 159, 206, 63, 155},
                {87, 51, 85, 103, 59},
            }
        },
        new Def.RoomData{
            star = 1,width = 5, height = 5, coin = 10,theme = "classic",
            data = new int[,]{
                {206, 170, 204, 110, 170},
                {153, 153, 153, 205, 59},
                {63, 95, 63, 95, 171},
                {205, 111, 111, 175, 155},
                {85, 111, 175, 87, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 5, height = 5, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 110, 174, 206, 59},
                {157, 207, 59, 85, 171},
                {51, 85, 111, 174, 155},
                {204, 110, 103, 59, 153},
                {87, 111, 102, 103, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 5, height = 5, coin = 10,theme = "classic",
            data = new int[,]{
                {93, 170, 204, 110, 170},
                {207, 55, 95, 175, 155},
                {157, 206, 171, 153, 153},
                {157, 159, 95, 63, 155},
                {87, 51, 205, 103, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 5, height = 5, coin = 10,theme = "classic",
            data = new int[,]{
                {102, 174, 159, 206, 170},
                {204, 63, 95, 55, 155},
                {157, 207, 175, 206, 51},
                {157, 155, 157, 95, 170},
                {85, 51, 93, 103, 59},
            }
        },
        new Def.RoomData{
            star = 1,width = 5, height = 5, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 102, 111, 110, 171},
                {157, 206, 103, 175, 155},
                {157, 95, 170, 153, 153},
                {93, 171, 153, 157, 155},
                {205, 55, 159, 87, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 5, height = 5, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 171, 157, 206, 170},
                {157, 159, 159, 159, 155},
                {63, 155, 93, 51, 153},
                {205, 55, 207, 174, 155},
                {93, 102, 55, 87, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 5, height = 5, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 102, 110, 102, 110},
                {93, 110, 111, 110, 171},
                {205, 111, 103, 171, 153},
                {153, 205, 170, 157, 155},
                {87, 55, 159, 87, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 5, height = 5, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 110, 63, 206, 174},
                {93, 103, 175, 155, 153},
                {205, 174, 159, 159, 155},
                {153, 93, 51, 153, 153},
                {85, 111, 102, 55, 87},
            }
        },
        new Def.RoomData{
            star = 1,width = 5, height = 5, coin = 10,theme = "classic",
            data = new int[,]{
                {93, 110, 110, 110, 170},
                {205, 103, 111, 111, 51},
                {155, 204, 175, 207, 110},
                {157, 159, 155, 93, 171},
                {93, 51, 85, 103, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 5, height = 5, coin = 10,theme = "classic",
            data = new int[,]{
                {157, 206, 110, 110, 170},
                {93, 55, 207, 103, 63},
                {111, 174, 95, 102, 171},
                {207, 59, 205, 174, 155},
                {85, 103, 51, 85, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 5, height = 5, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 110, 110, 102, 59},
                {93, 103, 175, 206, 171},
                {207, 102, 59, 157, 155},
                {153, 204, 111, 63, 159},
                {85, 55, 207, 103, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 4, height = 7, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 174, 206, 170},
                {157, 95, 63, 155},
                {93, 175, 207, 59},
                {111, 59, 85, 171},
                {207, 111, 170, 153},
                {85, 171, 157, 155},
                {102, 55, 87, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 4, height = 7, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 102, 110, 170},
                {93, 102, 171, 153},
                {205, 110, 63, 155},
                {93, 171, 205, 51},
                {205, 63, 155, 204},
                {93, 171, 157, 155},
                {205, 63, 87, 59},
            }
        },
        new Def.RoomData{
            star = 1,width = 4, height = 7, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 110, 111, 170},
                {93, 103, 175, 87},
                {205, 170, 85, 170},
                {63, 155, 204, 59},
                {207, 63, 95, 171},
                {157, 207, 175, 155},
                {85, 55, 87, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 4, height = 7, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 110, 174, 206},
                {93, 175, 159, 155},
                {205, 59, 85, 59},
                {85, 111, 102, 171},
                {110, 175, 206, 63},
                {205, 51, 93, 171},
                {85, 102, 103, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 4, height = 7, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 110, 102, 170},
                {93, 171, 204, 59},
                {205, 63, 95, 171},
                {153, 205, 111, 51},
                {157, 95, 171, 204},
                {93, 171, 157, 155},
                {103, 55, 95, 59},
            }
        },
        new Def.RoomData{
            star = 1,width = 4, height = 7, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 111, 110, 170},
                {93, 111, 175, 155},
                {175, 207, 51, 93},
                {157, 87, 110, 171},
                {153, 204, 175, 155},
                {157, 159, 155, 153},
                {85, 51, 93, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 4, height = 7, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 102, 110, 170},
                {93, 170, 205, 59},
                {205, 63, 95, 171},
                {85, 175, 207, 55},
                {174, 155, 93, 170},
                {157, 155, 205, 59},
                {85, 55, 87, 103},
            }
        },
        new Def.RoomData{
            star = 1,width = 4, height = 7, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 174, 206, 170},
                {153, 157, 159, 95},
                {157, 159, 95, 171},
                {153, 93, 175, 155},
                {85, 175, 95, 51},
                {206, 55, 207, 170},
                {93, 102, 51, 85},
            }
        },
        new Def.RoomData{
            star = 1,width = 4, height = 7, coin = 10,theme = "classic",
            data = new int[,]{
                {206, 174, 206, 170},
                {159, 87, 63, 155},
                {157, 206, 175, 95},
                {93, 51, 93, 171},
                {205, 110, 103, 59},
                {85, 103, 110, 171},
                {102, 102, 103, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 4, height = 7, coin = 10,theme = "classic",
            data = new int[,]{
                {174, 206, 110, 170},
                {93, 51, 205, 51},
                {205, 174, 95, 170},
                {63, 95, 175, 155},
                {205, 175, 159, 155},
                {157, 95, 51, 153},
                {85, 111, 102, 55},
            }
        },
        new Def.RoomData{
            star = 1,width = 4, height = 7, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 170, 204, 170},
                {159, 95, 63, 155},
                {85, 111, 175, 155},
                {204, 111, 51, 153},
                {159, 207, 170, 153},
                {153, 157, 95, 59},
                {55, 87, 103, 171},
            }
        },
        new Def.RoomData{
            star = 1,width = 4, height = 7, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 110, 102, 170},
                {157, 207, 170, 153},
                {159, 155, 85, 59},
                {157, 95, 102, 111},
                {157, 207, 110, 171},
                {153, 93, 171, 153},
                {87, 103, 55, 155},
            }
        },
        new Def.RoomData{
            star = 1,width = 4, height = 7, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 110, 174, 206},
                {85, 175, 155, 153},
                {204, 63, 95, 59},
                {157, 207, 111, 111},
                {153, 85, 111, 171},
                {159, 206, 175, 155},
                {85, 55, 87, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 4, height = 7, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 102, 110, 170},
                {93, 102, 175, 155},
                {205, 170, 153, 153},
                {55, 95, 59, 153},
                {204, 111, 103, 59},
                {95, 111, 110, 171},
                {103, 103, 103, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 4, height = 7, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 170, 204, 170},
                {157, 95, 55, 155},
                {157, 207, 102, 59},
                {153, 93, 170, 205},
                {93, 171, 85, 59},
                {205, 63, 206, 175},
                {85, 111, 55, 155},
            }
        },
        new Def.RoomData{
            star = 1,width = 4, height = 7, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 102, 110, 170},
                {157, 206, 175, 95},
                {157, 159, 87, 171},
                {93, 51, 204, 59},
                {207, 174, 95, 171},
                {153, 93, 111, 59},
                {93, 103, 103, 171},
            }
        },
        new Def.RoomData{
            star = 1,width = 4, height = 7, coin = 10,theme = "classic",
            data = new int[,]{
                {206, 110, 174, 206},
                {85, 175, 95, 51},
                {174, 159, 207, 170},
                {157, 95, 55, 155},
                {153, 205, 110, 51},
                {159, 87, 111, 170},
                {85, 102, 103, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 4, height = 7, coin = 10,theme = "classic",
            data = new int[,]{
                {93, 174, 207, 110},
                {207, 59, 85, 171},
                {85, 175, 206, 51},
                {204, 63, 95, 170},
                {157, 207, 111, 59},
                {153, 85, 111, 171},
                {85, 102, 103, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 4, height = 7, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 170, 204, 170},
                {159, 159, 159, 155},
                {153, 93, 63, 95},
                {85, 175, 207, 171},
                {204, 55, 159, 155},
                {157, 206, 59, 153},
                {85, 55, 207, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 4, height = 7, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 175, 206, 170},
                {59, 157, 159, 159},
                {205, 59, 153, 153},
                {157, 207, 63, 95},
                {157, 155, 205, 171},
                {157, 87, 59, 153},
                {85, 102, 103, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 4, height = 7, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 170, 204, 170},
                {157, 95, 63, 159},
                {93, 171, 205, 51},
                {205, 63, 95, 174},
                {93, 103, 171, 153},
                {205, 110, 63, 155},
                {85, 175, 207, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 4, height = 7, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 110, 102, 170},
                {153, 205, 110, 51},
                {159, 155, 205, 170},
                {157, 95, 55, 159},
                {93, 171, 204, 59},
                {205, 63, 95, 171},
                {85, 175, 207, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 4, height = 7, coin = 10,theme = "classic",
            data = new int[,]{
                {102, 110, 102, 170},
                {204, 111, 110, 59},
                {157, 207, 111, 171},
                {85, 63, 207, 63},
                {204, 175, 95, 171},
                {157, 95, 111, 59},
                {93, 103, 103, 103},
            }
        },
        new Def.RoomData{
            star = 1,width = 4, height = 7, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 63, 95, 170},
                {157, 207, 175, 155},
                {157, 159, 87, 59},
                {157, 95, 102, 171},
                {93, 111, 170, 153},
                {205, 111, 55, 155},
                {85, 111, 102, 59},
            }
        },
        new Def.RoomData{
            star = 1,width = 5, height = 6, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 170, 204, 110, 170},
                {157, 159, 95, 171, 153},
                {157, 95, 175, 159, 155},
                {93, 175, 95, 51, 153},
                {175, 95, 171, 204, 63},
                {85, 111, 55, 87, 171},
            }
        },
        new Def.RoomData{
            star = 1,width = 5, height = 6, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 110, 102, 110, 170},
                {85, 111, 170, 205, 59},
                {204, 103, 63, 95, 171},
                {95, 170, 205, 111, 59},
                {205, 63, 87, 111, 171},
                {85, 175, 206, 103, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 5, height = 6, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 110, 170, 204, 170},
                {93, 175, 87, 63, 155},
                {175, 95, 170, 205, 59},
                {153, 205, 63, 155, 205},
                {157, 95, 175, 159, 155},
                {85, 103, 51, 85, 55},
            }
        },
        new Def.RoomData{
            star = 1,width = 5, height = 6, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 111, 174, 95, 170},
                {95, 171, 85, 111, 59},
                {205, 59, 204, 175, 207},
                {85, 175, 155, 153, 153},
                {204, 63, 159, 159, 155},
                {85, 103, 51, 85, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 5, height = 6, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 110, 170, 204, 170},
                {155, 205, 63, 159, 155},
                {157, 95, 103, 63, 155},
                {93, 103, 170, 205, 59},
                {175, 206, 63, 95, 171},
                {85, 51, 205, 111, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 5, height = 6, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 110, 102, 174, 155},
                {95, 103, 170, 153, 153},
                {205, 102, 63, 87, 59},
                {153, 204, 171, 204, 171},
                {157, 159, 159, 159, 155},
                {85, 55, 87, 63, 87},
            }
        },
        new Def.RoomData{
            star = 1,width = 5, height = 6, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 110, 102, 111, 170},
                {157, 207, 110, 171, 153},
                {153, 153, 205, 63, 155},
                {93, 55, 155, 205, 59},
                {205, 110, 63, 95, 171},
                {85, 103, 175, 207, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 5, height = 6, coin = 10,theme = "classic",
            data = new int[,]{
                {174, 207, 174, 206, 170},
                {93, 55, 159, 159, 155},
                {205, 170, 85, 59, 153},
                {157, 87, 174, 207, 51},
                {153, 204, 63, 95, 170},
                {157, 87, 103, 103, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 5, height = 6, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 110, 102, 110, 170},
                {95, 103, 102, 175, 155},
                {207, 170, 204, 63, 155},
                {153, 153, 153, 205, 59},
                {157, 95, 63, 95, 171},
                {85, 103, 175, 207, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 5, height = 6, coin = 10,theme = "classic",
            data = new int[,]{
                {153, 204, 110, 102, 170},
                {93, 51, 205, 170, 157},
                {205, 102, 63, 159, 159},
                {157, 206, 171, 153, 153},
                {153, 157, 159, 159, 155},
                {85, 55, 159, 87, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 5, height = 6, coin = 10,theme = "classic",
            data = new int[,]{
                {205, 174, 207, 110, 170},
                {153, 153, 93, 175, 95},
                {157, 95, 175, 95, 171},
                {153, 205, 63, 207, 51},
                {157, 95, 111, 59, 204},
                {85, 103, 103, 103, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 5, height = 6, coin = 10,theme = "classic",
            data = new int[,]{
                {206, 102, 102, 110, 170},
                {153, 204, 110, 175, 155},
                {93, 51, 205, 59, 153},
                {205, 174, 95, 171, 93},
                {157, 95, 111, 63, 207},
                {85, 103, 111, 103, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 5, height = 6, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 174, 206, 110, 170},
                {157, 159, 159, 207, 59},
                {59, 93, 51, 93, 171},
                {207, 103, 110, 175, 155},
                {85, 170, 205, 59, 153},
                {204, 63, 87, 103, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 5, height = 6, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 102, 174, 159, 155},
                {93, 170, 157, 159, 155},
                {205, 63, 87, 59, 153},
                {93, 171, 204, 111, 59},
                {205, 63, 87, 111, 171},
                {93, 103, 102, 103, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 5, height = 6, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 102, 174, 206, 171},
                {93, 170, 153, 153, 157},
                {205, 63, 159, 159, 155},
                {93, 175, 95, 51, 85},
                {175, 95, 111, 110, 170},
                {85, 103, 103, 103, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 5, height = 6, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 110, 55, 207, 170},
                {153, 205, 170, 153, 153},
                {93, 63, 95, 55, 155},
                {171, 205, 111, 170, 153},
                {159, 159, 207, 55, 155},
                {85, 55, 87, 102, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 5, height = 6, coin = 10,theme = "classic",
            data = new int[,]{
                {110, 102, 170, 204, 170},
                {207, 110, 63, 159, 155},
                {157, 207, 103, 63, 155},
                {153, 85, 170, 205, 59},
                {157, 206, 63, 95, 171},
                {85, 63, 207, 103, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 5, height = 6, coin = 10,theme = "classic",
            data = new int[,]{
                {205, 110, 175, 206, 170},
                {85, 175, 87, 63, 95},
                {204, 63, 206, 111, 171},
                {157, 207, 63, 207, 51},
                {153, 157, 207, 59, 204},
                {85, 51, 85, 103, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 5, height = 6, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 170, 93, 102, 170},
                {157, 95, 111, 170, 157},
                {93, 103, 175, 95, 59},
                {205, 170, 85, 111, 171},
                {157, 95, 102, 175, 155},
                {93, 103, 174, 87, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 5, height = 6, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 110, 102, 110, 170},
                {153, 205, 110, 175, 155},
                {157, 95, 175, 95, 51},
                {93, 175, 159, 207, 170},
                {175, 159, 87, 63, 159},
                {85, 55, 206, 103, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 5, height = 6, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 111, 170, 204, 170},
                {93, 171, 93, 63, 95},
                {205, 63, 207, 103, 171},
                {93, 111, 51, 204, 59},
                {175, 207, 174, 95, 171},
                {85, 55, 95, 103, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 5, height = 6, coin = 10,theme = "classic",
            data = new int[,]{
                {206, 102, 102, 110, 170},
                {153, 204, 110, 111, 59},
                {157, 95, 103, 111, 171},
                {153, 205, 170, 205, 63},
                {157, 159, 159, 95, 111},
                {85, 55, 87, 103, 171},
            }
        },
        new Def.RoomData{
            star = 1,width = 5, height = 6, coin = 10,theme = "classic",
            data = new int[,]{
                {110, 174, 206, 110, 170},
                {205, 59, 85, 175, 155},
                {157, 207, 102, 63, 155},
                {153, 153, 204, 111, 59},
                {157, 159, 87, 111, 171},
                {85, 59, 204, 103, 59},
            }
        },
        new Def.RoomData{
            star = 1,width = 5, height = 6, coin = 10,theme = "classic",
            data = new int[,]{
                {174, 206, 110, 110, 170},
                {157, 155, 205, 175, 155},
                {157, 159, 155, 153, 157},
                {95, 51, 157, 159, 155},
                {205, 174, 155, 153, 153},
                {157, 87, 55, 87, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 5, height = 7, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 174, 206, 110, 170},
                {157, 95, 63, 207, 59},
                {85, 175, 207, 63, 207},
                {204, 51, 93, 171, 153},
                {93, 170, 205, 63, 155},
                {205, 63, 95, 111, 51},
                {85, 103, 111, 103, 170},
            }
        },
        new Def.RoomData{
            star = 1,width = 5, height = 7, coin = 10,theme = "classic",
            data = new int[,]{
                {85, 110, 174, 206, 170},
                {204, 175, 95, 63, 155},
                {157, 95, 175, 207, 59},
                {95, 175, 155, 93, 171},
                {111, 51, 153, 205, 59},
                {205, 102, 63, 95, 171},
                {87, 102, 103, 103, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 5, height = 7, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 174, 206, 110, 170},
                {157, 87, 63, 207, 63},
                {85, 174, 207, 51, 205},
                {204, 63, 159, 206, 59},
                {95, 171, 85, 63, 207},
                {205, 63, 206, 175, 155},
                {85, 103, 55, 87, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 5, height = 7, coin = 10,theme = "classic",
            data = new int[,]{
                {93, 170, 204, 110, 170},
                {205, 63, 95, 171, 153},
                {93, 103, 175, 159, 95},
                {205, 170, 157, 95, 171},
                {157, 159, 159, 207, 51},
                {153, 93, 51, 85, 170},
                {85, 103, 102, 102, 55},
            }
        },
        new Def.RoomData{
            star = 1,width = 5, height = 7, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 110, 102, 110, 171},
                {93, 171, 204, 111, 51},
                {205, 63, 155, 205, 170},
                {157, 207, 63, 159, 155},
                {153, 153, 205, 63, 155},
                {157, 95, 63, 207, 59},
                {85, 111, 175, 87, 103},
            }
        },
        new Def.RoomData{
            star = 1,width = 5, height = 7, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 170, 204, 110, 170},
                {157, 159, 95, 171, 153},
                {153, 153, 205, 63, 155},
                {159, 159, 95, 171, 153},
                {157, 159, 207, 63, 155},
                {159, 87, 63, 207, 51},
                {85, 102, 175, 87, 170},
            }
        },
        new Def.RoomData{
            star = 1,width = 5, height = 7, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 174, 206, 174, 206},
                {157, 95, 63, 159, 155},
                {93, 175, 207, 63, 155},
                {205, 59, 157, 207, 63},
                {63, 207, 51, 93, 175},
                {205, 59, 204, 175, 155},
                {85, 103, 51, 85, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 5, height = 7, coin = 10,theme = "classic",
            data = new int[,]{
                {157, 206, 174, 206, 170},
                {157, 159, 159, 159, 155},
                {93, 51, 93, 51, 153},
                {205, 110, 171, 204, 59},
                {159, 207, 63, 95, 171},
                {153, 157, 207, 175, 155},
                {55, 87, 55, 87, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 5, height = 7, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 110, 110, 175, 206},
                {157, 207, 111, 59, 153},
                {59, 93, 175, 207, 59},
                {205, 111, 51, 93, 171},
                {93, 175, 206, 111, 51},
                {205, 59, 85, 111, 174},
                {85, 103, 102, 103, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 5, height = 7, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 174, 206, 102, 170},
                {157, 95, 51, 204, 59},
                {93, 171, 204, 63, 207},
                {205, 63, 95, 171, 153},
                {153, 205, 171, 157, 155},
                {157, 159, 159, 155, 157},
                {85, 63, 159, 87, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 5, height = 7, coin = 10,theme = "classic",
            data = new int[,]{
                {110, 102, 170, 205, 170},
                {205, 102, 63, 159, 155},
                {153, 204, 111, 63, 155},
                {157, 87, 175, 207, 59},
                {153, 204, 51, 93, 171},
                {159, 159, 206, 175, 155},
                {85, 55, 159, 87, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 5, height = 7, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 111, 102, 110, 170},
                {85, 111, 102, 171, 153},
                {204, 111, 102, 63, 155},
                {157, 207, 110, 103, 59},
                {153, 153, 205, 174, 207},
                {157, 95, 63, 155, 153},
                {85, 103, 175, 87, 55},
            }
        },
        new Def.RoomData{
            star = 1,width = 5, height = 7, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 110, 102, 110, 170},
                {85, 111, 174, 207, 51},
                {102, 171, 153, 85, 170},
                {204, 63, 95, 174, 155},
                {155, 205, 175, 159, 155},
                {93, 63, 95, 51, 153},
                {205, 103, 103, 102, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 5, height = 7, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 110, 102, 102, 171},
                {93, 171, 204, 174, 155},
                {205, 63, 159, 155, 153},
                {95, 171, 157, 159, 155},
                {103, 63, 155, 157, 155},
                {204, 175, 155, 157, 155},
                {55, 87, 55, 87, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 5, height = 7, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 110, 170, 204, 174},
                {93, 175, 159, 155, 153},
                {111, 51, 85, 63, 155},
                {205, 170, 204, 175, 159},
                {157, 95, 55, 155, 153},
                {157, 207, 174, 159, 155},
                {85, 55, 159, 87, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 5, height = 7, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 174, 206, 110, 110},
                {157, 95, 55, 207, 171},
                {85, 111, 102, 59, 153},
                {204, 175, 206, 175, 155},
                {157, 95, 63, 159, 155},
                {95, 175, 207, 63, 155},
                {205, 51, 85, 111, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 5, height = 7, coin = 10,theme = "classic",
            data = new int[,]{
                {205, 174, 206, 110, 170},
                {157, 95, 55, 207, 59},
                {63, 207, 170, 85, 171},
                {205, 63, 95, 174, 155},
                {93, 103, 171, 93, 51},
                {207, 170, 85, 111, 170},
                {157, 87, 102, 103, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 5, height = 7, coin = 10,theme = "classic",
            data = new int[,]{
                {93, 170, 204, 111, 170},
                {207, 55, 95, 175, 155},
                {153, 204, 175, 155, 153},
                {153, 153, 153, 157, 155},
                {157, 159, 87, 63, 155},
                {157, 159, 206, 111, 59},
                {85, 51, 85, 103, 103},
            }
        },
        new Def.RoomData{
            star = 1,width = 5, height = 7, coin = 10,theme = "classic",
            data = new int[,]{
                {85, 111, 174, 206, 170},
                {204, 175, 155, 157, 155},
                {63, 159, 159, 159, 155},
                {205, 63, 95, 51, 153},
                {93, 171, 205, 174, 155},
                {205, 63, 159, 155, 153},
                {85, 103, 51, 85, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 5, height = 7, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 111, 110, 110, 170},
                {93, 175, 207, 175, 155},
                {171, 153, 153, 157, 155},
                {157, 95, 51, 157, 155},
                {85, 111, 102, 59, 153},
                {204, 175, 206, 175, 155},
                {55, 87, 55, 87, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 5, height = 7, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 102, 110, 174, 206},
                {87, 110, 175, 155, 153},
                {204, 175, 155, 157, 155},
                {157, 95, 55, 87, 59},
                {157, 207, 170, 204, 171},
                {157, 155, 157, 159, 155},
                {85, 55, 87, 63, 155},
            }
        },
        new Def.RoomData{
            star = 1,width = 5, height = 7, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 174, 95, 110, 170},
                {157, 95, 111, 111, 51},
                {157, 207, 171, 205, 170},
                {93, 51, 85, 55, 155},
                {205, 110, 102, 110, 59},
                {159, 207, 170, 205, 171},
                {85, 55, 87, 59, 85},
            }
        },
        new Def.RoomData{
            star = 1,width = 5, height = 7, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 174, 207, 110, 171},
                {157, 95, 55, 207, 59},
                {63, 207, 170, 93, 171},
                {205, 59, 85, 111, 51},
                {157, 207, 110, 111, 170},
                {157, 159, 207, 111, 51},
                {85, 51, 85, 103, 102},
            }
        },
        new Def.RoomData{
            star = 1,width = 5, height = 7, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 110, 55, 206, 170},
                {85, 111, 170, 157, 155},
                {206, 111, 63, 159, 155},
                {157, 207, 103, 63, 159},
                {153, 153, 204, 103, 59},
                {157, 155, 157, 206, 171},
                {85, 55, 87, 55, 87},
            }
        },
        new Def.RoomData{
            star = 1,width = 6, height = 6, coin = 10,theme = "classic",
            data = new int[,]{
                {93, 110, 110, 174, 206, 110},
                {205, 175, 207, 51, 93, 171},
                {153, 93, 59, 204, 175, 155},
                {93, 175, 207, 59, 153, 153},
                {205, 59, 157, 207, 63, 155},
                {93, 103, 51, 85, 103, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 6, height = 6, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 110, 102, 170, 205, 171},
                {153, 205, 174, 95, 51, 153},
                {157, 159, 95, 171, 204, 59},
                {85, 63, 207, 63, 95, 171},
                {204, 175, 95, 171, 205, 59},
                {55, 87, 103, 55, 87, 171},
            }
        },
        new Def.RoomData{
            star = 1,width = 6, height = 6, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 174, 206, 170, 85, 170},
                {157, 155, 157, 95, 170, 153},
                {153, 157, 95, 171, 85, 59},
                {157, 159, 207, 63, 206, 171},
                {157, 87, 63, 207, 63, 155},
                {85, 102, 111, 55, 207, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 6, height = 6, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 63, 206, 110, 110, 174},
                {157, 207, 59, 205, 175, 155},
                {153, 153, 205, 59, 85, 59},
                {157, 159, 159, 207, 102, 171},
                {153, 153, 153, 153, 204, 59},
                {87, 55, 87, 51, 85, 103},
            }
        },
        new Def.RoomData{
            star = 1,width = 6, height = 6, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 174, 206, 63, 206, 170},
                {159, 95, 55, 207, 63, 159},
                {157, 207, 170, 157, 207, 59},
                {85, 63, 95, 51, 93, 171},
                {204, 111, 111, 102, 175, 155},
                {85, 103, 103, 170, 85, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 6, height = 6, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 63, 95, 110, 110, 170},
                {93, 175, 207, 111, 175, 155},
                {205, 59, 157, 207, 59, 153},
                {157, 207, 59, 85, 111, 51},
                {155, 85, 111, 102, 111, 170},
                {85, 102, 103, 102, 103, 59},
            }
        },
        new Def.RoomData{
            star = 1,width = 6, height = 6, coin = 10,theme = "classic",
            data = new int[,]{
                {85, 171, 204, 102, 110, 170},
                {204, 63, 159, 206, 171, 157},
                {85, 111, 63, 155, 85, 59},
                {204, 175, 207, 63, 206, 171},
                {157, 87, 63, 207, 63, 155},
                {85, 102, 103, 55, 207, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 6, height = 6, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 110, 110, 174, 206, 170},
                {153, 205, 175, 87, 63, 155},
                {157, 155, 153, 204, 103, 59},
                {85, 63, 159, 159, 206, 171},
                {204, 111, 63, 95, 63, 155},
                {85, 103, 103, 175, 207, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 6, height = 6, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 110, 170, 204, 174, 155},
                {93, 171, 85, 63, 95, 51},
                {205, 63, 206, 103, 111, 170},
                {95, 171, 157, 206, 103, 59},
                {205, 63, 159, 95, 110, 171},
                {87, 103, 55, 207, 103, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 6, height = 6, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 174, 95, 174, 206, 59},
                {157, 95, 111, 59, 93, 175},
                {157, 207, 111, 175, 207, 59},
                {93, 55, 207, 59, 85, 171},
                {205, 110, 55, 207, 170, 153},
                {87, 103, 102, 55, 87, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 6, height = 6, coin = 10,theme = "classic",
            data = new int[,]{
                {174, 206, 103, 102, 110, 170},
                {85, 59, 204, 170, 205, 59},
                {204, 175, 159, 159, 95, 171},
                {153, 153, 157, 95, 103, 59},
                {157, 95, 63, 207, 110, 171},
                {85, 103, 103, 55, 207, 55},
            }
        },
        new Def.RoomData{
            star = 1,width = 6, height = 6, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 110, 175, 159, 206, 170},
                {93, 175, 95, 55, 159, 155},
                {205, 63, 207, 170, 153, 153},
                {93, 111, 63, 159, 159, 95},
                {205, 103, 111, 51, 93, 171},
                {85, 102, 103, 102, 103, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 6, height = 6, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 175, 207, 174, 206, 170},
                {157, 87, 63, 95, 55, 155},
                {85, 102, 111, 103, 170, 153},
                {170, 204, 111, 170, 157, 155},
                {157, 95, 175, 95, 63, 155},
                {85, 103, 55, 207, 103, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 6, height = 6, coin = 10,theme = "classic",
            data = new int[,]{
                {205, 110, 55, 206, 110, 170},
                {93, 103, 174, 155, 205, 63},
                {205, 170, 93, 59, 85, 171},
                {59, 85, 175, 207, 174, 155},
                {205, 110, 51, 157, 155, 153},
                {85, 103, 102, 51, 85, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 6, height = 6, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 63, 206, 170, 204, 170},
                {157, 207, 63, 95, 63, 155},
                {93, 55, 207, 111, 171, 153},
                {207, 170, 85, 171, 157, 155},
                {157, 95, 170, 157, 155, 153},
                {85, 175, 87, 59, 85, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 6, height = 6, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 110, 102, 174, 206, 170},
                {85, 111, 170, 85, 63, 155},
                {206, 175, 95, 170, 205, 63},
                {63, 87, 175, 159, 95, 171},
                {205, 110, 63, 155, 205, 59},
                {85, 103, 103, 55, 87, 171},
            }
        },
        new Def.RoomData{
            star = 1,width = 6, height = 6, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 63, 95, 174, 206, 170},
                {157, 207, 111, 51, 157, 159},
                {157, 159, 207, 110, 55, 155},
                {153, 157, 159, 207, 110, 51},
                {157, 87, 59, 85, 111, 170},
                {85, 102, 111, 102, 103, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 6, height = 6, coin = 10,theme = "classic",
            data = new int[,]{
                {205, 102, 110, 174, 95, 170},
                {93, 102, 175, 95, 175, 155},
                {205, 170, 85, 175, 87, 59},
                {157, 87, 174, 155, 204, 171},
                {85, 170, 153, 93, 59, 153},
                {102, 63, 87, 103, 103, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 6, height = 6, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 102, 110, 174, 206, 171},
                {153, 204, 175, 87, 63, 155},
                {93, 51, 153, 204, 171, 153},
                {111, 102, 63, 159, 159, 155},
                {205, 110, 111, 59, 157, 155},
                {85, 103, 103, 175, 95, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 6, height = 6, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 102, 174, 207, 102, 170},
                {153, 204, 63, 95, 170, 153},
                {157, 87, 111, 175, 159, 159},
                {153, 204, 175, 95, 51, 153},
                {93, 63, 159, 207, 110, 59},
                {205, 103, 51, 85, 103, 171},
            }
        },
        new Def.RoomData{
            star = 1,width = 6, height = 6, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 174, 159, 206, 110, 170},
                {63, 155, 93, 55, 207, 51},
                {205, 63, 207, 174, 95, 170},
                {159, 207, 59, 85, 175, 155},
                {153, 93, 103, 170, 153, 157},
                {85, 103, 102, 55, 87, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 6, height = 6, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 102, 110, 174, 206, 170},
                {153, 204, 175, 155, 153, 157},
                {93, 51, 153, 93, 55, 155},
                {207, 174, 95, 111, 170, 153},
                {153, 85, 111, 103, 63, 155},
                {85, 102, 175, 206, 103, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 6, height = 6, coin = 10,theme = "classic",
            data = new int[,]{
                {205, 102, 63, 206, 110, 170},
                {153, 204, 175, 95, 175, 155},
                {93, 63, 95, 175, 159, 155},
                {205, 111, 171, 93, 51, 153},
                {93, 171, 157, 207, 170, 153},
                {103, 55, 87, 51, 85, 59},
            }
        },
        new Def.RoomData{
            star = 1,width = 6, height = 6, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 110, 63, 206, 174, 155},
                {157, 207, 111, 55, 95, 51},
                {157, 159, 207, 174, 207, 170},
                {153, 93, 55, 159, 155, 153},
                {157, 207, 170, 93, 55, 159},
                {87, 51, 85, 103, 102, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 5, height = 8, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 110, 102, 110, 170},
                {93, 171, 204, 111, 55},
                {205, 63, 155, 205, 110},
                {157, 207, 63, 95, 171},
                {153, 153, 205, 111, 51},
                {157, 159, 95, 103, 170},
                {157, 95, 103, 174, 155},
                {93, 103, 174, 87, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 5, height = 8, coin = 10,theme = "classic",
            data = new int[,]{
                {205, 102, 110, 102, 170},
                {85, 170, 205, 110, 51},
                {204, 63, 159, 207, 170},
                {153, 205, 59, 153, 153},
                {59, 153, 205, 63, 155},
                {205, 63, 95, 175, 87},
                {157, 207, 175, 95, 170},
                {85, 55, 87, 111, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 5, height = 8, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 110, 102, 110, 174},
                {157, 207, 102, 175, 155},
                {153, 93, 170, 85, 59},
                {153, 205, 63, 206, 171},
                {157, 155, 205, 63, 155},
                {159, 95, 51, 205, 59},
                {153, 205, 174, 95, 171},
                {55, 159, 87, 103, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 5, height = 8, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 175, 206, 111, 170},
                {59, 85, 63, 207, 59},
                {205, 110, 175, 95, 171},
                {93, 175, 95, 175, 155},
                {175, 95, 175, 95, 51},
                {93, 171, 157, 207, 170},
                {205, 63, 95, 55, 155},
                {85, 103, 103, 102, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 5, height = 8, coin = 10,theme = "classic",
            data = new int[,]{
                {110, 174, 206, 110, 174},
                {205, 59, 157, 207, 63},
                {93, 175, 155, 93, 171},
                {205, 59, 157, 207, 59},
                {93, 175, 155, 93, 171},
                {205, 51, 93, 175, 95},
                {153, 204, 175, 95, 171},
                {85, 55, 87, 103, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 5, height = 8, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 174, 206, 102, 170},
                {157, 155, 153, 204, 59},
                {157, 95, 63, 95, 171},
                {153, 205, 111, 175, 155},
                {157, 95, 175, 95, 51},
                {59, 205, 51, 205, 174},
                {205, 63, 206, 63, 155},
                {85, 103, 55, 207, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 5, height = 8, coin = 10,theme = "classic",
            data = new int[,]{
                {157, 206, 170, 204, 170},
                {85, 63, 159, 159, 155},
                {204, 175, 87, 59, 153},
                {157, 87, 110, 103, 59},
                {153, 204, 111, 110, 175},
                {153, 93, 175, 207, 51},
                {157, 207, 51, 93, 170},
                {85, 55, 206, 103, 55},
            }
        },
        new Def.RoomData{
            star = 1,width = 5, height = 8, coin = 10,theme = "classic",
            data = new int[,]{
                {206, 170, 157, 206, 170},
                {153, 93, 63, 159, 155},
                {153, 205, 111, 51, 153},
                {157, 95, 171, 204, 59},
                {93, 171, 157, 95, 171},
                {205, 63, 95, 171, 153},
                {157, 207, 175, 159, 155},
                {87, 55, 87, 51, 153},
            }
        },
        new Def.RoomData{
            star = 1,width = 5, height = 8, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 110, 51, 204, 174},
                {93, 111, 174, 159, 159},
                {205, 175, 155, 157, 155},
                {153, 153, 157, 155, 93},
                {157, 95, 51, 93, 171},
                {157, 207, 110, 103, 59},
                {153, 93, 103, 110, 171},
                {85, 103, 102, 103, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 5, height = 8, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 110, 102, 174, 206},
                {93, 103, 170, 85, 59},
                {205, 174, 159, 206, 171},
                {159, 95, 51, 153, 153},
                {93, 111, 110, 55, 159},
                {171, 205, 111, 170, 153},
                {157, 155, 205, 63, 155},
                {85, 55, 87, 103, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 5, height = 8, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 174, 206, 174, 206},
                {157, 95, 51, 153, 153},
                {85, 111, 174, 155, 157},
                {110, 175, 159, 95, 59},
                {205, 59, 85, 111, 175},
                {93, 103, 170, 205, 59},
                {205, 110, 55, 95, 171},
                {85, 103, 102, 103, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 5, height = 8, coin = 10,theme = "classic",
            data = new int[,]{
                {205, 110, 55, 95, 170},
                {93, 171, 204, 111, 59},
                {205, 63, 159, 207, 171},
                {157, 207, 63, 155, 153},
                {153, 93, 103, 63, 159},
                {157, 207, 174, 207, 59},
                {153, 153, 153, 93, 171},
                {85, 55, 87, 103, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 5, height = 8, coin = 10,theme = "classic",
            data = new int[,]{
                {153, 204, 111, 102, 170},
                {93, 55, 207, 174, 155},
                {205, 170, 157, 159, 155},
                {157, 95, 51, 157, 155},
                {153, 205, 110, 51, 153},
                {157, 95, 103, 174, 159},
                {93, 111, 174, 159, 155},
                {103, 103, 51, 85, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 5, height = 8, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 174, 95, 111, 170},
                {157, 87, 111, 171, 153},
                {157, 206, 171, 85, 63},
                {157, 159, 159, 206, 171},
                {93, 51, 157, 159, 155},
                {205, 102, 59, 153, 153},
                {157, 206, 175, 159, 155},
                {85, 55, 87, 51, 153},
            }
        },
        new Def.RoomData{
            star = 1,width = 5, height = 8, coin = 10,theme = "classic",
            data = new int[,]{
                {206, 174, 206, 174, 206},
                {153, 85, 59, 157, 155},
                {153, 204, 171, 153, 153},
                {93, 55, 159, 95, 51},
                {205, 174, 95, 103, 170},
                {157, 95, 171, 204, 59},
                {95, 171, 157, 95, 171},
                {205, 55, 87, 103, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 5, height = 8, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 59, 204, 110, 170},
                {93, 111, 59, 205, 59},
                {205, 111, 175, 95, 171},
                {93, 175, 95, 103, 59},
                {205, 63, 207, 110, 103},
                {153, 205, 63, 207, 170},
                {157, 95, 111, 63, 155},
                {85, 111, 103, 103, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 5, height = 8, coin = 10,theme = "classic",
            data = new int[,]{
                {205, 174, 159, 206, 170},
                {59, 153, 153, 157, 155},
                {205, 63, 159, 155, 153},
                {93, 171, 85, 63, 155},
                {205, 63, 206, 171, 157},
                {157, 207, 63, 159, 155},
                {157, 159, 207, 63, 155},
                {85, 51, 85, 103, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 5, height = 8, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 174, 206, 110, 170},
                {157, 155, 153, 205, 63},
                {153, 153, 157, 95, 171},
                {157, 159, 95, 171, 157},
                {157, 95, 103, 63, 155},
                {93, 175, 206, 103, 59},
                {175, 159, 95, 110, 171},
                {85, 55, 207, 103, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 5, height = 8, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 63, 95, 110, 170},
                {157, 207, 111, 175, 155},
                {153, 93, 175, 95, 51},
                {85, 175, 87, 111, 170},
                {204, 63, 206, 171, 153},
                {157, 207, 63, 87, 63},
                {153, 85, 111, 102, 175},
                {85, 102, 103, 102, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 5, height = 8, coin = 10,theme = "classic",
            data = new int[,]{
                {93, 170, 204, 110, 171},
                {205, 63, 95, 171, 153},
                {157, 207, 103, 63, 155},
                {93, 51, 204, 111, 51},
                {205, 174, 159, 207, 170},
                {157, 95, 55, 159, 159},
                {157, 207, 102, 59, 153},
                {85, 51, 204, 103, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 5, height = 8, coin = 10,theme = "classic",
            data = new int[,]{
                {206, 102, 63, 95, 170},
                {85, 110, 171, 205, 59},
                {204, 175, 159, 95, 171},
                {157, 159, 95, 175, 155},
                {153, 93, 103, 59, 153},
                {153, 205, 102, 111, 51},
                {157, 87, 110, 111, 170},
                {85, 102, 103, 111, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 5, height = 8, coin = 10,theme = "classic",
            data = new int[,]{
                {174, 206, 110, 110, 174},
                {93, 51, 205, 175, 155},
                {205, 174, 155, 93, 51},
                {157, 87, 63, 207, 110},
                {153, 204, 175, 95, 171},
                {85, 63, 95, 171, 153},
                {204, 111, 103, 63, 155},
                {85, 111, 102, 103, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 5, height = 8, coin = 10,theme = "classic",
            data = new int[,]{
                {93, 102, 110, 110, 170},
                {205, 174, 207, 111, 51},
                {157, 155, 93, 103, 170},
                {153, 93, 103, 170, 153},
                {153, 205, 102, 63, 155},
                {157, 155, 204, 111, 51},
                {157, 95, 51, 205, 170},
                {87, 103, 102, 63, 87},
            }
        },
        new Def.RoomData{
            star = 1,width = 5, height = 8, coin = 10,theme = "classic",
            data = new int[,]{
                {110, 110, 110, 110, 170},
                {205, 103, 111, 175, 155},
                {93, 174, 207, 59, 153},
                {207, 51, 93, 175, 155},
                {95, 174, 207, 59, 153},
                {205, 59, 85, 175, 155},
                {85, 111, 170, 153, 153},
                {204, 103, 55, 87, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 6, height = 7, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 102, 174, 206, 102, 171},
                {93, 170, 157, 155, 204, 59},
                {205, 63, 155, 157, 95, 171},
                {51, 205, 63, 95, 175, 155},
                {204, 63, 207, 111, 51, 157},
                {157, 207, 63, 207, 174, 155},
                {85, 55, 207, 55, 87, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 6, height = 7, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 110, 170, 153, 204, 170},
                {157, 207, 51, 157, 159, 155},
                {157, 95, 174, 155, 153, 153},
                {85, 175, 155, 157, 159, 155},
                {204, 59, 157, 95, 51, 153},
                {93, 171, 157, 207, 174, 155},
                {103, 55, 87, 63, 87, 55},
            }
        },
        new Def.RoomData{
            star = 1,width = 6, height = 7, coin = 10,theme = "classic",
            data = new int[,]{
                {93, 174, 206, 110, 110, 170},
                {205, 59, 85, 175, 207, 59},
                {157, 207, 110, 59, 85, 171},
                {153, 93, 175, 207, 170, 153},
                {153, 205, 59, 157, 159, 155},
                {157, 159, 207, 51, 153, 153},
                {85, 55, 95, 174, 95, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 6, height = 7, coin = 10,theme = "classic",
            data = new int[,]{
                {205, 102, 110, 102, 110, 170},
                {157, 206, 103, 110, 171, 153},
                {153, 153, 204, 175, 159, 155},
                {157, 159, 159, 155, 153, 153},
                {153, 85, 63, 159, 87, 59},
                {95, 170, 205, 63, 206, 171},
                {103, 55, 87, 103, 55, 155},
            }
        },
        new Def.RoomData{
            star = 1,width = 6, height = 7, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 174, 87, 174, 206, 170},
                {157, 87, 174, 95, 51, 153},
                {85, 174, 95, 103, 174, 155},
                {204, 63, 207, 174, 95, 51},
                {93, 103, 63, 95, 103, 170},
                {205, 110, 171, 205, 174, 155},
                {85, 175, 87, 63, 87, 55},
            }
        },
        new Def.RoomData{
            star = 1,width = 6, height = 7, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 174, 206, 110, 110, 170},
                {153, 153, 93, 175, 207, 59},
                {157, 159, 207, 59, 85, 171},
                {153, 85, 63, 207, 110, 51},
                {93, 102, 175, 87, 111, 102},
                {205, 110, 63, 206, 175, 206},
                {85, 111, 103, 55, 87, 59},
            }
        },
        new Def.RoomData{
            star = 1,width = 6, height = 7, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 110, 174, 206, 110, 170},
                {63, 207, 59, 85, 175, 95},
                {207, 59, 205, 174, 95, 171},
                {157, 207, 59, 157, 207, 59},
                {85, 63, 207, 51, 93, 171},
                {204, 103, 59, 204, 175, 155},
                {85, 102, 103, 51, 85, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 6, height = 7, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 111, 102, 110, 102, 110},
                {93, 111, 110, 171, 204, 171},
                {205, 175, 207, 63, 159, 155},
                {153, 85, 63, 207, 63, 155},
                {93, 110, 103, 63, 207, 59},
                {205, 103, 110, 175, 95, 171},
                {85, 102, 175, 87, 103, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 6, height = 7, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 174, 206, 174, 95, 170},
                {157, 87, 63, 159, 207, 59},
                {153, 204, 111, 59, 93, 171},
                {153, 85, 103, 111, 175, 155},
                {93, 170, 204, 175, 87, 59},
                {205, 63, 159, 155, 204, 171},
                {93, 103, 51, 93, 51, 153},
            }
        },
        new Def.RoomData{
            star = 1,width = 6, height = 7, coin = 10,theme = "classic",
            data = new int[,]{
                {110, 102, 174, 159, 207, 171},
                {205, 174, 155, 157, 155, 153},
                {153, 153, 153, 93, 63, 155},
                {157, 159, 95, 175, 207, 59},
                {153, 157, 207, 59, 85, 171},
                {157, 95, 55, 207, 170, 153},
                {85, 103, 102, 55, 87, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 6, height = 7, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 175, 206, 174, 206, 170},
                {157, 95, 55, 155, 153, 85},
                {157, 207, 102, 63, 95, 170},
                {153, 85, 110, 103, 175, 155},
                {155, 204, 171, 204, 63, 155},
                {157, 159, 159, 95, 175, 155},
                {85, 55, 87, 175, 87, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 6, height = 7, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 110, 174, 206, 110, 170},
                {157, 207, 51, 93, 175, 155},
                {51, 153, 204, 175, 159, 155},
                {204, 63, 159, 87, 63, 155},
                {93, 171, 85, 110, 175, 155},
                {205, 63, 206, 175, 159, 155},
                {87, 103, 55, 87, 55, 155},
            }
        },
        new Def.RoomData{
            star = 1,width = 6, height = 7, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 110, 102, 110, 170, 153},
                {157, 207, 102, 175, 87, 55},
                {153, 157, 206, 63, 206, 174},
                {157, 155, 157, 207, 51, 153},
                {153, 157, 155, 153, 204, 59},
                {157, 159, 159, 159, 159, 207},
                {85, 55, 87, 55, 87, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 6, height = 7, coin = 10,theme = "classic",
            data = new int[,]{
                {174, 159, 206, 174, 206, 170},
                {157, 95, 63, 95, 55, 155},
                {93, 175, 207, 111, 174, 155},
                {205, 51, 93, 175, 155, 153},
                {85, 110, 103, 51, 157, 155},
                {204, 111, 102, 102, 59, 153},
                {87, 103, 102, 102, 103, 55},
            }
        },
        new Def.RoomData{
            star = 1,width = 6, height = 7, coin = 10,theme = "classic",
            data = new int[,]{
                {205, 103, 110, 102, 110, 170},
                {93, 102, 111, 110, 175, 155},
                {205, 110, 175, 207, 51, 153},
                {85, 175, 95, 51, 204, 59},
                {204, 63, 207, 170, 85, 111},
                {157, 207, 63, 95, 110, 171},
                {85, 55, 207, 103, 103, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 6, height = 7, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 174, 206, 102, 111, 51},
                {157, 95, 55, 206, 111, 170},
                {157, 207, 170, 93, 175, 155},
                {85, 59, 85, 111, 59, 153},
                {102, 111, 174, 207, 103, 63},
                {204, 103, 59, 85, 110, 171},
                {85, 102, 103, 102, 103, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 6, height = 7, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 174, 206, 174, 206, 170},
                {157, 95, 55, 95, 51, 153},
                {93, 171, 204, 111, 174, 159},
                {205, 63, 95, 175, 155, 153},
                {153, 205, 175, 159, 155, 153},
                {157, 159, 155, 157, 95, 59},
                {93, 51, 157, 87, 103, 171},
            }
        },
        new Def.RoomData{
            star = 1,width = 6, height = 7, coin = 10,theme = "classic",
            data = new int[,]{
                {93, 102, 111, 110, 110, 170},
                {205, 174, 207, 111, 175, 159},
                {157, 155, 93, 175, 95, 51},
                {153, 93, 171, 93, 111, 170},
                {93, 171, 93, 175, 207, 59},
                {205, 63, 207, 51, 93, 171},
                {85, 171, 85, 102, 103, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 6, height = 7, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 110, 170, 204, 102, 171},
                {95, 171, 157, 95, 170, 153},
                {205, 63, 95, 171, 157, 155},
                {93, 111, 171, 85, 63, 155},
                {205, 111, 63, 206, 103, 59},
                {85, 175, 207, 55, 206, 171},
                {102, 55, 87, 102, 55, 155},
            }
        },
        new Def.RoomData{
            star = 1,width = 6, height = 7, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 110, 111, 110, 174, 155},
                {157, 207, 111, 175, 159, 155},
                {85, 63, 207, 51, 93, 59},
                {204, 175, 155, 204, 175, 207},
                {157, 87, 63, 159, 87, 59},
                {153, 204, 175, 95, 102, 171},
                {85, 55, 87, 103, 102, 55},
            }
        },
        new Def.RoomData{
            star = 1,width = 6, height = 7, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 110, 111, 63, 206, 170},
                {85, 111, 111, 175, 159, 155},
                {204, 175, 207, 51, 153, 153},
                {157, 159, 155, 204, 63, 155},
                {153, 153, 157, 159, 207, 59},
                {157, 87, 59, 153, 93, 171},
                {85, 102, 103, 55, 207, 59},
            }
        },
        new Def.RoomData{
            star = 1,width = 6, height = 7, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 174, 206, 174, 206, 170},
                {63, 155, 157, 95, 55, 155},
                {205, 55, 95, 175, 206, 51},
                {95, 174, 207, 51, 93, 110},
                {205, 59, 85, 110, 103, 171},
                {157, 207, 174, 207, 174, 155},
                {85, 55, 87, 51, 93, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 6, height = 7, coin = 10,theme = "classic",
            data = new int[,]{
                {205, 110, 110, 174, 206, 51},
                {159, 207, 103, 59, 93, 170},
                {59, 85, 110, 103, 171, 153},
                {205, 110, 103, 174, 159, 155},
                {93, 103, 170, 93, 51, 153},
                {205, 110, 55, 207, 174, 155},
                {85, 103, 102, 55, 87, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 6, height = 7, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 174, 159, 206, 110, 170},
                {63, 159, 155, 93, 175, 155},
                {205, 59, 93, 175, 155, 153},
                {85, 111, 175, 95, 55, 155},
                {204, 111, 55, 207, 110, 51},
                {157, 207, 170, 93, 111, 170},
                {85, 63, 87, 111, 103, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 5, height = 9, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 170, 204, 110, 170},
                {153, 157, 159, 207, 51},
                {157, 87, 63, 95, 170},
                {153, 204, 111, 103, 59},
                {157, 95, 171, 204, 103},
                {93, 171, 157, 95, 170},
                {171, 157, 95, 171, 153},
                {157, 95, 171, 157, 159},
                {93, 103, 55, 87, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 5, height = 9, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 110, 174, 206, 170},
                {93, 175, 87, 63, 155},
                {205, 59, 204, 175, 95},
                {93, 175, 159, 95, 175},
                {207, 51, 93, 175, 95},
                {153, 204, 175, 95, 171},
                {157, 159, 95, 175, 155},
                {157, 95, 175, 155, 153},
                {85, 103, 51, 85, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 5, height = 9, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 174, 87, 110, 170},
                {153, 85, 110, 171, 153},
                {157, 206, 175, 159, 155},
                {85, 63, 155, 85, 63},
                {204, 103, 63, 206, 171},
                {157, 206, 111, 55, 155},
                {157, 159, 207, 102, 63},
                {153, 153, 157, 206, 171},
                {85, 55, 87, 55, 155},
            }
        },
        new Def.RoomData{
            star = 1,width = 5, height = 9, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 110, 102, 110, 170},
                {153, 205, 110, 103, 59},
                {157, 95, 171, 204, 171},
                {93, 171, 85, 63, 155},
                {171, 153, 204, 171, 153},
                {85, 63, 159, 87, 59},
                {204, 175, 95, 102, 171},
                {159, 95, 111, 174, 155},
                {85, 111, 175, 87, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 5, height = 9, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 174, 206, 102, 170},
                {159, 95, 51, 204, 59},
                {93, 171, 204, 63, 207},
                {205, 63, 155, 205, 59},
                {153, 205, 63, 95, 171},
                {157, 95, 103, 111, 51},
                {157, 207, 170, 205, 170},
                {93, 51, 93, 63, 155},
                {205, 102, 103, 103, 59},
            }
        },
        new Def.RoomData{
            star = 1,width = 5, height = 9, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 110, 170, 204, 170},
                {93, 171, 85, 63, 155},
                {175, 95, 170, 205, 63},
                {93, 171, 157, 95, 171},
                {205, 63, 159, 207, 51},
                {93, 175, 159, 95, 170},
                {207, 51, 153, 205, 59},
                {157, 206, 63, 95, 171},
                {85, 55, 207, 103, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 5, height = 9, coin = 10,theme = "classic",
            data = new int[,]{
                {157, 206, 174, 207, 170},
                {93, 55, 155, 153, 153},
                {205, 110, 55, 159, 155},
                {157, 207, 110, 51, 153},
                {153, 157, 207, 170, 153},
                {153, 153, 153, 157, 155},
                {93, 55, 159, 155, 153},
                {205, 110, 63, 159, 155},
                {85, 103, 171, 85, 59},
            }
        },
        new Def.RoomData{
            star = 1,width = 5, height = 9, coin = 10,theme = "classic",
            data = new int[,]{
                {205, 102, 110, 102, 170},
                {85, 170, 205, 170, 153},
                {204, 63, 159, 159, 155},
                {93, 171, 157, 155, 153},
                {205, 63, 155, 153, 153},
                {93, 171, 157, 87, 59},
                {207, 55, 95, 170, 205},
                {153, 204, 175, 159, 155},
                {85, 55, 159, 87, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 5, height = 9, coin = 10,theme = "classic",
            data = new int[,]{
                {157, 206, 174, 206, 170},
                {153, 157, 95, 51, 157},
                {93, 51, 205, 102, 59},
                {205, 102, 63, 206, 171},
                {93, 102, 103, 63, 155},
                {205, 110, 110, 175, 155},
                {157, 207, 111, 51, 153},
                {157, 159, 207, 174, 159},
                {55, 87, 55, 87, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 5, height = 9, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 174, 206, 174, 206},
                {157, 87, 63, 95, 55},
                {153, 204, 175, 207, 170},
                {157, 155, 153, 157, 155},
                {157, 159, 87, 63, 155},
                {153, 153, 204, 103, 59},
                {85, 63, 87, 110, 171},
                {204, 111, 102, 103, 59},
                {85, 103, 102, 102, 171},
            }
        },
        new Def.RoomData{
            star = 1,width = 5, height = 9, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 110, 110, 102, 170},
                {159, 207, 103, 174, 155},
                {157, 95, 174, 87, 59},
                {93, 175, 95, 110, 171},
                {175, 95, 175, 207, 59},
                {93, 111, 59, 93, 171},
                {205, 111, 175, 207, 59},
                {93, 171, 153, 85, 171},
                {103, 55, 95, 102, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 5, height = 9, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 110, 63, 206, 170},
                {157, 207, 111, 63, 155},
                {85, 59, 205, 111, 51},
                {204, 175, 159, 207, 170},
                {157, 95, 63, 159, 159},
                {93, 175, 207, 59, 153},
                {205, 59, 85, 171, 85},
                {157, 207, 170, 93, 170},
                {85, 51, 85, 103, 55},
            }
        },
        new Def.RoomData{
            star = 1,width = 5, height = 9, coin = 10,theme = "classic",
            data = new int[,]{
                {206, 170, 205, 102, 110},
                {157, 159, 159, 206, 171},
                {153, 85, 63, 155, 153},
                {93, 170, 205, 63, 155},
                {205, 63, 95, 171, 153},
                {157, 207, 103, 63, 155},
                {157, 159, 206, 175, 155},
                {157, 155, 157, 95, 51},
                {85, 55, 87, 103, 102},
            }
        },
        new Def.RoomData{
            star = 1,width = 5, height = 9, coin = 10,theme = "classic",
            data = new int[,]{
                {157, 206, 110, 102, 170},
                {93, 55, 207, 174, 155},
                {205, 110, 51, 153, 153},
                {95, 171, 204, 63, 155},
                {111, 55, 95, 171, 153},
                {205, 170, 205, 63, 155},
                {157, 155, 157, 207, 59},
                {159, 95, 59, 93, 171},
                {85, 103, 103, 103, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 5, height = 9, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 102, 110, 102, 170},
                {157, 206, 171, 204, 59},
                {93, 51, 157, 159, 207},
                {205, 174, 155, 153, 153},
                {157, 95, 55, 159, 159},
                {93, 111, 170, 153, 153},
                {171, 205, 63, 95, 51},
                {157, 95, 111, 111, 170},
                {85, 111, 103, 103, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 5, height = 9, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 174, 95, 110, 170},
                {157, 95, 111, 103, 59},
                {157, 207, 103, 110, 103},
                {153, 153, 204, 111, 170},
                {157, 95, 63, 207, 59},
                {85, 111, 171, 93, 171},
                {204, 111, 63, 207, 59},
                {157, 207, 171, 93, 171},
                {93, 51, 85, 103, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 5, height = 9, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 174, 206, 102, 170},
                {157, 95, 51, 204, 59},
                {153, 205, 174, 95, 171},
                {157, 159, 95, 103, 59},
                {157, 95, 111, 102, 171},
                {159, 207, 171, 204, 59},
                {157, 155, 153, 153, 205},
                {85, 63, 159, 159, 155},
                {204, 111, 55, 87, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 5, height = 9, coin = 10,theme = "classic",
            data = new int[,]{
                {157, 206, 110, 110, 170},
                {85, 63, 207, 175, 155},
                {204, 111, 51, 93, 51},
                {157, 207, 170, 205, 170},
                {87, 63, 95, 63, 155},
                {204, 111, 103, 111, 51},
                {157, 207, 102, 111, 170},
                {153, 157, 206, 175, 159},
                {85, 55, 159, 87, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 5, height = 9, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 110, 110, 102, 170},
                {85, 171, 205, 110, 59},
                {204, 63, 95, 103, 171},
                {95, 175, 207, 102, 59},
                {111, 59, 153, 204, 171},
                {205, 103, 63, 159, 155},
                {95, 102, 111, 51, 153},
                {205, 110, 111, 174, 155},
                {85, 103, 175, 87, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 5, height = 9, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 110, 110, 111, 110},
                {85, 111, 103, 111, 171},
                {102, 111, 110, 175, 155},
                {204, 175, 207, 59, 153},
                {157, 95, 55, 207, 59},
                {157, 207, 170, 85, 171},
                {153, 157, 95, 110, 51},
                {157, 95, 103, 111, 170},
                {85, 103, 102, 103, 55},
            }
        },
        new Def.RoomData{
            star = 1,width = 5, height = 9, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 174, 206, 175, 155},
                {157, 95, 63, 95, 59},
                {93, 175, 207, 175, 207},
                {205, 51, 157, 155, 153},
                {157, 206, 63, 159, 155},
                {153, 93, 175, 95, 51},
                {93, 175, 95, 103, 170},
                {205, 63, 207, 170, 153},
                {85, 103, 51, 85, 55},
            }
        },
        new Def.RoomData{
            star = 1,width = 5, height = 9, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 110, 102, 110, 171},
                {157, 207, 170, 205, 51},
                {85, 63, 159, 87, 170},
                {204, 111, 51, 204, 59},
                {153, 205, 174, 95, 111},
                {157, 159, 159, 207, 175},
                {157, 159, 95, 51, 153},
                {157, 95, 171, 204, 59},
                {85, 103, 55, 87, 171},
            }
        },
        new Def.RoomData{
            star = 1,width = 5, height = 9, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 110, 174, 206, 59},
                {93, 175, 155, 93, 175},
                {205, 51, 93, 175, 155},
                {153, 204, 175, 87, 59},
                {93, 55, 155, 204, 171},
                {205, 170, 153, 157, 155},
                {157, 159, 159, 159, 155},
                {157, 155, 85, 59, 157},
                {51, 85, 102, 103, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 5, height = 9, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 110, 110, 174, 155},
                {159, 207, 103, 59, 153},
                {157, 95, 174, 207, 59},
                {157, 207, 51, 93, 171},
                {157, 155, 204, 175, 155},
                {157, 159, 159, 87, 59},
                {153, 85, 59, 204, 103},
                {157, 206, 175, 95, 170},
                {85, 55, 87, 103, 55},
            }
        },
        new Def.RoomData{
            star = 1,width = 6, height = 8, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 110, 170, 204, 110, 170},
                {157, 207, 63, 95, 171, 93},
                {155, 157, 207, 171, 85, 171},
                {157, 95, 55, 159, 206, 59},
                {93, 171, 204, 51, 93, 171},
                {175, 159, 95, 170, 205, 59},
                {157, 95, 171, 157, 95, 171},
                {85, 111, 55, 87, 103, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 6, height = 8, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 174, 95, 110, 102, 170},
                {153, 85, 175, 207, 174, 155},
                {93, 170, 85, 63, 95, 51},
                {205, 63, 206, 175, 207, 170},
                {87, 175, 159, 95, 51, 153},
                {204, 51, 93, 171, 204, 59},
                {157, 206, 111, 63, 95, 171},
                {85, 63, 207, 103, 103, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 6, height = 8, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 110, 102, 110, 110, 170},
                {157, 207, 174, 207, 175, 155},
                {93, 55, 155, 153, 93, 51},
                {207, 102, 63, 95, 103, 170},
                {85, 170, 205, 111, 170, 153},
                {204, 63, 155, 205, 63, 159},
                {93, 171, 157, 95, 175, 155},
                {103, 55, 87, 175, 87, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 6, height = 8, coin = 10,theme = "classic",
            data = new int[,]{
                {93, 111, 110, 174, 206, 170},
                {205, 111, 175, 95, 55, 155},
                {93, 175, 95, 103, 102, 59},
                {205, 63, 207, 170, 204, 171},
                {93, 175, 155, 93, 63, 95},
                {205, 59, 85, 175, 207, 171},
                {157, 207, 170, 85, 63, 155},
                {85, 55, 87, 102, 111, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 6, height = 8, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 110, 63, 206, 170, 204},
                {157, 207, 103, 63, 159, 155},
                {153, 93, 110, 175, 95, 51},
                {93, 175, 207, 63, 207, 170},
                {205, 51, 153, 205, 63, 155},
                {85, 174, 87, 63, 207, 59},
                {204, 63, 206, 175, 95, 175},
                {85, 103, 51, 85, 103, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 6, height = 8, coin = 10,theme = "classic",
            data = new int[,]{
                {206, 110, 102, 174, 95, 170},
                {159, 207, 174, 159, 207, 59},
                {153, 153, 85, 59, 93, 171},
                {157, 159, 206, 175, 207, 59},
                {157, 95, 55, 155, 93, 171},
                {85, 111, 170, 93, 175, 155},
                {204, 171, 85, 175, 155, 153},
                {55, 87, 102, 51, 85, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 6, height = 8, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 102, 110, 170, 204, 170},
                {157, 206, 171, 157, 159, 155},
                {157, 159, 159, 155, 157, 95},
                {153, 153, 85, 63, 95, 171},
                {159, 95, 170, 205, 175, 155},
                {85, 171, 85, 63, 155, 153},
                {204, 63, 206, 175, 159, 155},
                {87, 103, 55, 159, 87, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 6, height = 8, coin = 10,theme = "classic",
            data = new int[,]{
                {93, 170, 204, 102, 110, 174},
                {207, 63, 95, 102, 171, 153},
                {85, 111, 171, 204, 63, 155},
                {204, 175, 95, 55, 207, 51},
                {157, 95, 103, 174, 95, 170},
                {93, 103, 174, 95, 171, 153},
                {205, 174, 95, 171, 157, 155},
                {157, 87, 103, 55, 87, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 6, height = 8, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 174, 206, 170, 204, 170},
                {153, 85, 63, 159, 159, 155},
                {93, 170, 205, 59, 153, 153},
                {207, 55, 87, 111, 55, 155},
                {93, 102, 110, 171, 204, 59},
                {205, 174, 207, 63, 95, 103},
                {157, 95, 55, 207, 175, 206},
                {85, 103, 102, 63, 87, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 6, height = 8, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 174, 206, 110, 110, 170},
                {157, 159, 155, 205, 103, 59},
                {153, 85, 63, 155, 204, 111},
                {85, 110, 175, 159, 95, 171},
                {174, 207, 59, 157, 207, 59},
                {85, 63, 207, 59, 85, 171},
                {206, 103, 63, 207, 170, 153},
                {85, 102, 103, 55, 87, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 6, height = 8, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 110, 110, 110, 110, 170},
                {157, 207, 171, 205, 103, 59},
                {85, 59, 157, 87, 110, 111},
                {204, 103, 59, 204, 103, 171},
                {153, 204, 111, 51, 204, 51},
                {87, 63, 207, 174, 95, 170},
                {204, 103, 63, 95, 175, 155},
                {85, 102, 111, 175, 87, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 6, height = 8, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 174, 206, 110, 110, 170},
                {157, 87, 63, 207, 175, 95},
                {153, 204, 175, 155, 93, 171},
                {159, 155, 153, 93, 175, 155},
                {93, 55, 95, 175, 155, 93},
                {205, 174, 207, 51, 85, 171},
                {157, 87, 59, 204, 174, 155},
                {85, 102, 111, 55, 87, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 6, height = 8, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 110, 111, 63, 206, 170},
                {93, 175, 207, 111, 55, 155},
                {205, 59, 85, 111, 170, 153},
                {157, 207, 110, 103, 63, 155},
                {153, 93, 175, 206, 111, 59},
                {159, 207, 59, 85, 175, 207},
                {157, 159, 207, 102, 59, 153},
                {85, 51, 85, 102, 103, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 6, height = 8, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 110, 102, 110, 102, 171},
                {153, 205, 102, 111, 170, 153},
                {157, 95, 170, 205, 63, 155},
                {153, 205, 63, 95, 171, 153},
                {95, 51, 205, 111, 63, 155},
                {111, 110, 55, 207, 103, 59},
                {175, 207, 174, 95, 102, 171},
                {85, 55, 87, 103, 102, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 6, height = 8, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 110, 110, 102, 110, 174},
                {85, 111, 103, 110, 175, 155},
                {204, 175, 206, 111, 51, 153},
                {153, 153, 85, 175, 206, 59},
                {157, 95, 170, 157, 159, 207},
                {93, 171, 85, 63, 155, 153},
                {205, 63, 206, 175, 95, 59},
                {93, 103, 55, 87, 103, 171},
            }
        },
        new Def.RoomData{
            star = 1,width = 6, height = 8, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 170, 204, 110, 63, 206},
                {157, 159, 87, 111, 175, 155},
                {153, 85, 110, 111, 59, 153},
                {157, 206, 111, 175, 207, 51},
                {153, 93, 175, 155, 93, 170},
                {93, 175, 155, 93, 175, 159},
                {207, 51, 93, 175, 155, 153},
                {85, 102, 103, 51, 85, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 6, height = 8, coin = 10,theme = "classic",
            data = new int[,]{
                {206, 110, 174, 206, 110, 170},
                {93, 175, 87, 63, 207, 59},
                {205, 59, 204, 175, 159, 207},
                {157, 207, 59, 153, 85, 59},
                {153, 93, 175, 95, 102, 171},
                {153, 205, 59, 205, 174, 155},
                {159, 159, 207, 55, 159, 155},
                {85, 55, 87, 170, 85, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 6, height = 8, coin = 10,theme = "classic",
            data = new int[,]{
                {205, 110, 110, 174, 206, 170},
                {85, 171, 205, 59, 157, 155},
                {204, 55, 155, 205, 59, 153},
                {59, 204, 63, 87, 175, 95},
                {205, 51, 205, 170, 93, 171},
                {153, 204, 63, 95, 103, 51},
                {157, 95, 103, 111, 110, 170},
                {85, 103, 102, 103, 103, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 6, height = 8, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 174, 207, 110, 110, 170},
                {63, 155, 93, 103, 175, 155},
                {205, 63, 207, 174, 155, 153},
                {93, 175, 155, 93, 63, 159},
                {205, 59, 93, 175, 207, 59},
                {93, 175, 207, 59, 85, 171},
                {205, 59, 85, 175, 206, 51},
                {85, 103, 102, 55, 87, 170},
            }
        },
        new Def.RoomData{
            star = 1,width = 6, height = 8, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 110, 110, 170, 204, 174},
                {85, 175, 207, 63, 155, 153},
                {204, 63, 159, 207, 55, 159},
                {85, 175, 87, 51, 204, 51},
                {174, 95, 102, 174, 95, 170},
                {85, 111, 174, 95, 175, 155},
                {204, 175, 95, 111, 59, 153},
                {55, 87, 103, 103, 103, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 6, height = 8, coin = 10,theme = "classic",
            data = new int[,]{
                {205, 63, 206, 110, 110, 170},
                {93, 111, 63, 207, 171, 153},
                {205, 111, 171, 153, 85, 59},
                {157, 207, 63, 95, 102, 171},
                {153, 157, 207, 111, 102, 63},
                {153, 153, 157, 207, 110, 171},
                {157, 95, 51, 157, 207, 51},
                {85, 103, 102, 51, 85, 170},
            }
        },
        new Def.RoomData{
            star = 1,width = 6, height = 8, coin = 10,theme = "classic",
            data = new int[,]{
                {170, 204, 110, 102, 110, 170},
                {93, 51, 205, 110, 175, 159},
                {205, 174, 95, 175, 95, 51},
                {157, 95, 171, 157, 207, 170},
                {85, 175, 159, 95, 51, 157},
                {204, 63, 95, 103, 174, 155},
                {93, 175, 207, 110, 63, 155},
                {103, 51, 85, 103, 103, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 6, height = 8, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 174, 206, 110, 102, 174},
                {157, 87, 63, 207, 110, 59},
                {153, 204, 175, 95, 103, 111},
                {157, 159, 95, 111, 110, 111},
                {153, 93, 175, 207, 111, 171},
                {85, 175, 87, 63, 207, 59},
                {204, 51, 204, 175, 95, 171},
                {87, 102, 55, 87, 103, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 6, height = 8, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 110, 110, 111, 102, 59},
                {157, 207, 111, 103, 110, 171},
                {153, 93, 171, 204, 111, 51},
                {93, 103, 63, 159, 207, 170},
                {205, 174, 207, 59, 157, 155},
                {157, 155, 157, 207, 63, 159},
                {153, 93, 59, 157, 207, 51},
                {85, 103, 103, 51, 85, 170},
            }
        },
        new Def.RoomData{
            star = 1,width = 7, height = 7, coin = 10,theme = "classic",
            data = new int[,]{
                {205, 102, 63, 206, 110, 174, 206},
                {157, 206, 175, 95, 175, 95, 51},
                {153, 153, 93, 103, 63, 207, 170},
                {159, 95, 111, 102, 103, 63, 155},
                {93, 175, 207, 110, 110, 175, 155},
                {205, 59, 85, 175, 207, 59, 153},
                {85, 103, 102, 51, 85, 103, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 7, height = 7, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 110, 174, 206, 110, 102, 174},
                {85, 175, 87, 63, 207, 110, 51},
                {204, 51, 204, 175, 95, 103, 170},
                {93, 170, 157, 95, 171, 204, 59},
                {205, 63, 95, 171, 157, 95, 103},
                {157, 207, 111, 63, 95, 111, 170},
                {85, 55, 207, 103, 103, 103, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 7, height = 7, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 102, 110, 102, 102, 110, 170},
                {95, 102, 171, 204, 110, 171, 153},
                {205, 110, 63, 155, 205, 63, 155},
                {157, 207, 111, 55, 95, 175, 159},
                {153, 93, 171, 204, 111, 59, 153},
                {93, 171, 157, 87, 111, 175, 155},
                {205, 55, 87, 102, 175, 87, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 7, height = 7, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 174, 95, 174, 155, 204, 174},
                {157, 159, 207, 59, 157, 159, 155},
                {153, 85, 63, 207, 59, 157, 155},
                {159, 206, 103, 63, 207, 59, 153},
                {153, 157, 206, 175, 95, 175, 155},
                {157, 87, 63, 95, 103, 59, 153},
                {85, 102, 103, 103, 102, 103, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 7, height = 7, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 110, 102, 174, 87, 110, 170},
                {155, 205, 170, 85, 110, 103, 59},
                {157, 159, 95, 170, 205, 110, 171},
                {153, 85, 175, 155, 153, 205, 59},
                {157, 206, 63, 95, 63, 95, 171},
                {153, 93, 175, 207, 111, 175, 155},
                {85, 103, 51, 93, 175, 87, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 7, height = 7, coin = 10,theme = "classic",
            data = new int[,]{
                {206, 170, 204, 174, 155, 204, 170},
                {153, 85, 63, 87, 63, 155, 153},
                {157, 206, 111, 110, 103, 63, 155},
                {153, 85, 111, 171, 204, 175, 155},
                {93, 170, 205, 63, 159, 155, 153},
                {207, 63, 155, 205, 63, 159, 155},
                {85, 103, 55, 87, 175, 87, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 7, height = 7, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 174, 206, 175, 206, 102, 170},
                {153, 85, 63, 95, 51, 204, 59},
                {93, 170, 205, 111, 174, 95, 171},
                {205, 63, 95, 175, 95, 103, 59},
                {85, 111, 171, 157, 207, 110, 171},
                {204, 111, 63, 155, 157, 207, 51},
                {85, 103, 175, 87, 55, 87, 170},
            }
        },
        new Def.RoomData{
            star = 1,width = 7, height = 7, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 170, 204, 102, 110, 170, 204},
                {157, 159, 95, 170, 205, 63, 155},
                {157, 95, 103, 63, 95, 103, 59},
                {93, 111, 170, 205, 103, 110, 171},
                {205, 171, 85, 63, 206, 175, 155},
                {153, 85, 110, 103, 63, 159, 159},
                {85, 102, 111, 102, 175, 87, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 7, height = 7, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 110, 175, 206, 170, 204, 170},
                {93, 175, 87, 63, 159, 159, 155},
                {205, 51, 204, 175, 95, 51, 153},
                {153, 204, 63, 95, 171, 204, 59},
                {95, 55, 207, 103, 63, 95, 171},
                {205, 174, 95, 110, 171, 205, 59},
                {157, 87, 103, 103, 55, 87, 171},
            }
        },
        new Def.RoomData{
            star = 1,width = 7, height = 7, coin = 10,theme = "classic",
            data = new int[,]{
                {93, 174, 95, 102, 174, 207, 170},
                {205, 63, 207, 110, 59, 157, 155},
                {93, 171, 157, 207, 175, 155, 153},
                {205, 63, 95, 51, 93, 55, 155},
                {93, 175, 207, 174, 207, 102, 59},
                {205, 51, 153, 157, 95, 102, 171},
                {85, 102, 55, 87, 103, 102, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 7, height = 7, coin = 10,theme = "classic",
            data = new int[,]{
                {93, 174, 95, 102, 111, 110, 170},
                {205, 63, 207, 174, 207, 175, 155},
                {153, 205, 63, 95, 51, 93, 51},
                {157, 87, 175, 207, 110, 103, 170},
                {93, 170, 157, 159, 207, 174, 155},
                {205, 55, 95, 51, 157, 155, 153},
                {87, 102, 103, 102, 51, 85, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 7, height = 7, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 110, 63, 206, 110, 102, 171},
                {157, 207, 171, 157, 207, 170, 153},
                {93, 51, 93, 59, 157, 95, 51},
                {205, 174, 207, 175, 159, 207, 170},
                {159, 95, 59, 153, 93, 51, 153},
                {93, 175, 207, 63, 207, 174, 155},
                {205, 51, 85, 103, 55, 87, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 7, height = 7, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 174, 207, 170, 93, 110, 170},
                {157, 95, 59, 85, 111, 103, 59},
                {93, 175, 207, 102, 111, 102, 171},
                {205, 59, 85, 102, 111, 170, 153},
                {93, 171, 204, 110, 171, 157, 155},
                {205, 63, 87, 175, 159, 159, 155},
                {93, 103, 102, 55, 87, 55, 155},
            }
        },
        new Def.RoomData{
            star = 1,width = 7, height = 7, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 110, 170, 204, 110, 102, 170},
                {93, 175, 95, 51, 205, 170, 153},
                {175, 95, 171, 204, 63, 159, 159},
                {157, 207, 63, 95, 171, 153, 157},
                {153, 153, 205, 111, 63, 95, 59},
                {157, 159, 95, 103, 111, 103, 171},
                {85, 55, 207, 102, 103, 102, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 7, height = 7, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 174, 95, 102, 174, 206, 170},
                {157, 95, 111, 174, 159, 155, 157},
                {93, 103, 175, 87, 63, 159, 155},
                {205, 170, 153, 204, 175, 155, 157},
                {157, 95, 55, 159, 95, 55, 95},
                {157, 207, 170, 85, 111, 102, 171},
                {85, 55, 87, 102, 103, 102, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 7, height = 7, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 174, 159, 206, 102, 110, 170},
                {157, 159, 159, 95, 110, 175, 155},
                {153, 153, 157, 207, 175, 155, 153},
                {157, 159, 95, 51, 93, 55, 155},
                {153, 93, 171, 204, 111, 102, 59},
                {93, 171, 157, 95, 111, 102, 171},
                {103, 63, 87, 103, 111, 102, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 7, height = 7, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 170, 204, 174, 206, 110, 59},
                {157, 159, 159, 155, 85, 111, 171},
                {153, 157, 159, 95, 110, 171, 153},
                {155, 157, 95, 175, 207, 63, 155},
                {157, 87, 111, 51, 93, 103, 59},
                {153, 204, 175, 206, 175, 206, 171},
                {85, 55, 87, 55, 87, 55, 155},
            }
        },
        new Def.RoomData{
            star = 1,width = 7, height = 7, coin = 10,theme = "classic",
            data = new int[,]{
                {157, 206, 174, 206, 174, 206, 170},
                {153, 157, 95, 63, 155, 157, 155},
                {153, 85, 175, 207, 63, 155, 153},
                {95, 102, 63, 159, 207, 63, 155},
                {205, 110, 175, 155, 157, 207, 59},
                {93, 175, 155, 93, 51, 93, 171},
                {205, 51, 85, 103, 102, 103, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 7, height = 7, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 174, 159, 206, 174, 206, 170},
                {157, 159, 95, 63, 159, 159, 155},
                {153, 93, 175, 207, 63, 155, 153},
                {85, 171, 153, 93, 103, 59, 157},
                {110, 55, 159, 207, 110, 175, 159},
                {205, 110, 51, 157, 207, 59, 153},
                {85, 103, 102, 51, 85, 103, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 7, height = 7, coin = 10,theme = "classic",
            data = new int[,]{
                {157, 206, 110, 110, 102, 111, 170},
                {159, 159, 207, 111, 102, 175, 155},
                {153, 153, 157, 207, 170, 85, 59},
                {93, 55, 95, 51, 85, 110, 171},
                {205, 170, 205, 110, 102, 175, 155},
                {157, 95, 63, 207, 174, 159, 155},
                {85, 103, 103, 55, 155, 85, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 7, height = 7, coin = 10,theme = "classic",
            data = new int[,]{
                {93, 170, 157, 206, 174, 206, 170},
                {205, 63, 95, 55, 95, 55, 155},
                {93, 111, 171, 204, 111, 110, 51},
                {205, 111, 55, 87, 111, 103, 170},
                {157, 207, 102, 110, 111, 174, 155},
                {153, 85, 110, 175, 207, 59, 153},
                {85, 102, 111, 59, 85, 103, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 7, height = 7, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 110, 174, 206, 63, 206, 170},
                {93, 175, 159, 159, 207, 63, 155},
                {205, 59, 157, 155, 93, 175, 155},
                {93, 175, 87, 63, 207, 59, 153},
                {205, 59, 204, 175, 155, 205, 59},
                {157, 207, 59, 85, 63, 95, 171},
                {85, 63, 207, 102, 103, 111, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 7, height = 7, coin = 10,theme = "classic",
            data = new int[,]{
                {93, 174, 206, 110, 170, 205, 170},
                {205, 59, 85, 175, 159, 159, 155},
                {93, 103, 110, 63, 95, 55, 155},
                {205, 110, 175, 207, 111, 170, 153},
                {157, 207, 59, 85, 175, 95, 59},
                {153, 85, 111, 102, 63, 207, 171},
                {85, 102, 103, 110, 103, 51, 85},
            }
        },
        new Def.RoomData{
            star = 1,width = 7, height = 7, coin = 10,theme = "classic",
            data = new int[,]{
                {93, 175, 206, 110, 110, 110, 170},
                {205, 59, 85, 111, 111, 171, 153},
                {159, 207, 110, 175, 207, 63, 155},
                {93, 55, 207, 51, 93, 171, 153},
                {111, 170, 153, 204, 103, 63, 155},
                {205, 63, 95, 51, 204, 175, 155},
                {85, 103, 103, 102, 55, 87, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 6, height = 9, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 110, 174, 206, 110, 170},
                {63, 207, 51, 93, 175, 95},
                {205, 51, 204, 175, 95, 171},
                {153, 204, 63, 95, 103, 59},
                {157, 95, 175, 207, 110, 175},
                {157, 207, 51, 93, 171, 153},
                {157, 155, 204, 103, 63, 155},
                {155, 93, 55, 206, 175, 155},
                {85, 103, 102, 55, 87, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 6, height = 9, coin = 10,theme = "classic",
            data = new int[,]{
                {110, 170, 204, 174, 206, 170},
                {205, 63, 159, 87, 63, 155},
                {85, 111, 51, 204, 175, 155},
                {206, 111, 174, 159, 155, 153},
                {93, 175, 95, 55, 95, 55},
                {205, 63, 207, 170, 205, 170},
                {93, 103, 63, 159, 159, 95},
                {205, 110, 103, 59, 85, 171},
                {85, 103, 102, 103, 102, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 6, height = 9, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 110, 102, 174, 206, 171},
                {157, 207, 170, 85, 63, 95},
                {153, 157, 159, 206, 111, 171},
                {159, 155, 85, 63, 207, 59},
                {85, 63, 206, 171, 85, 171},
                {204, 171, 157, 95, 170, 153},
                {157, 159, 95, 171, 85, 59},
                {157, 95, 111, 63, 206, 171},
                {85, 103, 103, 103, 55, 87},
            }
        },
        new Def.RoomData{
            star = 1,width = 6, height = 9, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 110, 170, 204, 110, 170},
                {93, 171, 85, 63, 207, 59},
                {205, 63, 206, 175, 95, 171},
                {93, 103, 63, 155, 205, 63},
                {111, 110, 103, 63, 95, 171},
                {205, 111, 170, 205, 175, 155},
                {93, 171, 85, 63, 87, 63},
                {205, 63, 206, 175, 206, 171},
                {85, 103, 55, 87, 55, 87},
            }
        },
        new Def.RoomData{
            star = 1,width = 6, height = 9, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 102, 111, 103, 110, 170},
                {157, 206, 111, 102, 175, 155},
                {85, 63, 207, 174, 155, 153},
                {204, 103, 63, 95, 63, 155},
                {93, 170, 205, 175, 207, 59},
                {205, 63, 155, 153, 153, 205},
                {93, 111, 55, 159, 95, 51},
                {175, 207, 174, 95, 111, 170},
                {85, 55, 87, 103, 103, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 6, height = 9, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 174, 206, 110, 102, 170},
                {153, 85, 63, 207, 174, 155},
                {93, 170, 205, 63, 87, 59},
                {205, 63, 95, 175, 206, 175},
                {157, 207, 175, 95, 55, 155},
                {85, 63, 87, 175, 206, 51},
                {170, 205, 110, 63, 95, 170},
                {159, 95, 175, 207, 111, 59},
                {85, 103, 51, 85, 103, 171},
            }
        },
        new Def.RoomData{
            star = 1,width = 6, height = 9, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 110, 102, 110, 170, 204},
                {93, 103, 110, 175, 95, 51},
                {205, 174, 207, 51, 205, 170},
                {157, 95, 51, 204, 63, 155},
                {157, 207, 110, 51, 205, 59},
                {153, 153, 205, 174, 95, 171},
                {93, 63, 159, 95, 111, 59},
                {207, 175, 95, 103, 111, 171},
                {51, 85, 103, 102, 111, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 6, height = 9, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 110, 102, 110, 102, 171},
                {153, 205, 110, 103, 174, 155},
                {157, 95, 103, 170, 85, 59},
                {153, 205, 174, 95, 102, 171},
                {63, 159, 87, 111, 174, 155},
                {205, 63, 206, 175, 95, 51},
                {153, 205, 63, 95, 171, 204},
                {157, 155, 205, 111, 63, 155},
                {85, 63, 87, 103, 103, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 6, height = 9, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 170, 204, 174, 206, 170},
                {157, 95, 63, 95, 51, 153},
                {157, 207, 111, 171, 204, 59},
                {93, 55, 207, 63, 95, 171},
                {205, 170, 85, 111, 175, 155},
                {157, 159, 206, 103, 59, 85},
                {153, 153, 93, 170, 205, 170},
                {157, 95, 111, 63, 159, 155},
                {85, 103, 111, 103, 55, 155},
            }
        },
        new Def.RoomData{
            star = 1,width = 6, height = 9, coin = 10,theme = "classic",
            data = new int[,]{
                {205, 170, 204, 102, 110, 170},
                {155, 93, 63, 206, 175, 155},
                {85, 175, 207, 63, 87, 59},
                {204, 51, 93, 171, 204, 171},
                {157, 206, 103, 63, 159, 95},
                {157, 159, 206, 171, 85, 171},
                {157, 95, 55, 95, 102, 59},
                {157, 207, 170, 205, 174, 207},
                {85, 55, 87, 55, 87, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 6, height = 9, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 175, 206, 170, 204, 51},
                {157, 159, 155, 157, 95, 170},
                {153, 85, 63, 159, 207, 59},
                {157, 206, 111, 51, 93, 171},
                {153, 93, 111, 110, 175, 155},
                {85, 111, 175, 207, 59, 153},
                {204, 175, 159, 159, 207, 59},
                {153, 85, 63, 155, 93, 171},
                {93, 102, 171, 85, 103, 51},
            }
        },
        new Def.RoomData{
            star = 1,width = 6, height = 9, coin = 10,theme = "classic",
            data = new int[,]{
                {204, 174, 206, 174, 206, 170},
                {63, 95, 59, 153, 157, 155},
                {205, 175, 207, 59, 157, 155},
                {159, 95, 55, 207, 59, 153},
                {93, 171, 204, 55, 207, 51},
                {205, 63, 159, 206, 59, 204},
                {157, 207, 63, 159, 207, 59},
                {153, 93, 175, 155, 93, 171},
                {85, 103, 51, 85, 111, 51},
            }
        }
    };



    /// <summary>
    /// Empty constructor: all setup is done by the db field initializer, which runs before this
    /// body.
    /// </summary>
    public House3DB() { }
    /// <summary>
    /// Returns a fixed display name; it is not derived from the class name or from db.
    /// </summary>
    public string getName() { return "Novice2"; }
    /// <summary>
    /// Returns a second fixed identifier, separate from getName's value; neither is computed from
    /// the other.
    /// </summary>
    public string getShortName() { return "easy-3"; }
    /// <summary>
    /// Returns the same theme string that the room entries in db carry in their theme field. The
    /// entries' values are not checked against it, so changing one does not change the other.
    /// </summary>
    public string getTheme() { return "classic"; }
    /// <summary>
    /// Returns a fixed rank string. Nothing else in this class reads it.
    /// </summary>
    public string getHouseRank() { return "novice"; }
    /// <summary>
    /// Loads the sprite through Unity's Resources.Load, which looks the path up inside a Resources
    /// folder and returns null when no Sprite asset exists there. Callers therefore need the asset
    /// "_ui/house/house3" in a Resources folder, or they must handle a null result. The load
    /// happens on every call; the result is not stored in a field here.
    /// </summary>
    public Sprite getPic() { return Resources.Load<Sprite>("_ui/house/house3"); }
    /// <summary>
    /// Returns the literal 0. It has no link to the db contents or to the other getters.
    /// </summary>
    public int getRequireHouse() { return 0; }
    /// <summary>
    /// Returns the literal 0. Like getRequireHouse, it is a constant, not a value computed from the
    /// rooms.
    /// </summary>
    public int getRequireStar() { return 0; }
    /// <summary>
    /// Returns the literal 4. It is independent of this class's own data, so it does not change
    /// when rooms are added or removed.
    /// </summary>
    public int getNextHouse() { return 4; }
    /// <summary>
    /// Derived from the list, so it follows any entry added to or removed from db. Together with
    /// getRoom it fixes the valid room numbers as 1 through this count.
    /// </summary>
    public int getRoomCount() { return db.Count; }
    /// <summary>
    /// Returns the literal 0, separate from the coin = 10 stored in each room entry.
    /// </summary>
    public int getUnlockCoin() { return 0; }
    /// <summary>
    /// A hard-coded total that is not computed from db. Each entry here has star = 1, so the sum of
    /// the entries' star values changes with the number of entries while this method keeps
    /// returning 300. Editing the list does not update it.
    /// </summary>
    public int getStarCount() { return 300; }
    /// <summary>
    /// Converts the 1-based room number to a list index by subtracting one, so room_no 1 returns
    /// db[0] and room_no equal to getRoomCount() returns the last entry. Passing 0, a negative
    /// number or anything above getRoomCount() makes the List indexer throw
    /// ArgumentOutOfRangeException. There is no range check or fallback here.
    /// </summary>
    public Def.RoomData getRoom(int room_no) { return db[room_no-1]; }
}
