/// <summary>
/// Moves this button along a circle of radius 0.67 while move is set, easing its angle toward
/// radian.
/// </summary>
public class ShowFriendsButton : UnityEngine.MonoBehaviour
	{
	public bool enableMouse;
	public bool move;
	public bool remove;
	public float radian;
	float currentRadian;
	RoomSelect rs;
	void OnMouseUpAsButton()
		{
		if(enableMouse)
			{
			// The click path finds RoomSelect on the grandparent, while Update looks on the
			// parent.
			rs = transform.parent.parent.GetComponent<RoomSelect>();
			rs.ShowFriends();
			}
		}
	void Update()
		{
		if(move)
			{
			if(rs==null)
				{
				rs = transform.parent.GetComponent<RoomSelect>();
				}
			float x = UnityEngine.Mathf.Cos(currentRadian)*0.67f;
			float y = UnityEngine.Mathf.Sin(currentRadian)*0.67f;
			transform.localPosition = new UnityEngine.Vector3(x,y,transform.localPosition.z);
			// Lerp by 0.2 each frame covers a fifth of the remaining angle, so the 0.01 threshold
			// is reached after a number of frames that is independent of frame time.
			currentRadian = UnityEngine.Mathf.Lerp(currentRadian,radian,0.2f);
			// Arrived once the angle is within 0.01 of radian, from either side.
			if(UnityEngine.Mathf.Abs(radian - currentRadian) <=0.01f)
				{
				rs.showFriends_Ready=true;
				if(remove)
					{
					Destroy(gameObject);
					}
				}else{
				rs.showFriends_Ready=false;
				}
			}
		}
	}
