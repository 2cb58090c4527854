using UnityEngine;

public class StarCount : MonoBehaviour
	{

	// Use this for initialization
	void Start ()
		{
		UpdateStar();
		}
	
	// Update is called once per frame
	void Update ()
		{
		
		}
	public void UpdateStar()
		{
		// Shows the local star total; call UpdateStar again after the total changes.
		gameObject.GetComponent<TextMesh>().text = Utils.getGameData().star.ToString();
		}
	}
