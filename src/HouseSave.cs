using UnityEngine;

/// <summary>
/// One house's progress, read and written live in PlayerPrefs: "&lt;house name&gt;_&lt;room&gt;"
/// holds a room's state (0 locked, 1 open, 2 seen, 3 cleared; rooms 1-based in the key) and
/// "&lt;house name&gt;_stat" the house's (1 open, 3 every room cleared).
/// </summary>
public class HouseSave
{
    private int house_id;
    private int star_count;

    /// <summary>
    /// id is the 1-based house number.
    /// </summary>
    public HouseSave(int id)
    {
        house_id = id;
        CheckStar();
    }

    private HouseInterface getHouse()
    {
        return Global.getInst.getGameManager().house_data[house_id - 1];
    }

    private string getKey(int idx)
    {
        return getHouse().getName() + "_" + (idx + 1);
    }

    public int getHouseID()
    {
        return house_id;
    }

    /// <summary>
    /// Sums the stars of the cleared rooms.
    /// </summary>
    public void CheckStar()
    {
        star_count = 0;
        for (int i = 0; i < getHouse().getRoomCount(); i++)
        {
            if (getRoomSave(i) == 3)
            {
                star_count += getHouse().getRoom(i + 1).star;
            }
        }
    }

    public int getStarCount()
    {
        return star_count;
    }

    /// <summary>
    /// The furthest room reached (1-based): the highest room that is not locked, else room 1.
    /// </summary>
    public int GetLastRoom()
    {
        for (int i = getHouse().getRoomCount() - 1; i >= 0; i--)
        {
            if (getRoomSave(i) > 0)
            {
                return i + 1;
            }
        }
        return 1;
    }

    /// <summary>
    /// idx is 0-based: room r is idx r - 1.
    /// </summary>
    public int getRoomSave(int idx)
    {
        return PlayerPrefs.GetInt(getKey(idx), 0);
    }

    public void setRoomSave(int idx, int value)
    {
        PlayerPrefs.SetInt(getKey(idx), value);

        string stat = getHouse().getName() + "_stat";
        if (value > 0 && PlayerPrefs.GetInt(stat, 0) == 0)
        {
            PlayerPrefs.SetInt(stat, 1);
        }

        for (int i = 0; i < getHouse().getRoomCount(); i++)
        {
            if (getRoomSave(i) != 3) return;
        }
        PlayerPrefs.SetInt(stat, 3);
    }
}
