using UnityEngine;

/// <summary>
/// One house (level set) of rooms with its names, unlock rules and place in the house chain.
/// Rooms are numbered from 1, so getRoom(1) is the first room.
/// </summary>
public interface HouseInterface
{
    string getName();
    string getShortName();
    string getTheme();
    string getHouseRank();
    Sprite getPic();
    int getRequireHouse();
    int getRequireStar();
    int getNextHouse();
    int getRoomCount();
    int getUnlockCoin();
    int getStarCount();
    Def.RoomData getRoom(int room_no);
}
