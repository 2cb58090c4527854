/*
 * Holds a room tile reference in room_unlock. Start calls init, whose body is empty.
 */
using UnityEngine;

public class RoomUnlockInfo : MonoBehaviour
{
	public GameObject room_unlock;

	private void Start()
	{
		this.init();
	}

	public void init()
	{
	}
}
