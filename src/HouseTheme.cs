using UnityEngine;

/// <summary>
/// Holds sprite sets for one house map theme, filled in from the inspector; RoomLoad copies them.
/// </summary>
public class HouseTheme : MonoBehaviour
{
    /// <summary>
    /// Digits 0 to 9, in order.
    /// </summary>
    public Sprite[] room_number;

    /// <summary>
    /// Indexed by a room's star value minus one.
    /// </summary>
    public Sprite[] star;

    public Sprite[] star_pass;
}
