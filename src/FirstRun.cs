/*
 * On start, reads the "first_play" PlayerPrefs int with a default of 0. Zero shows map_first and
 * play; any other value shows map and continue.
 */
using UnityEngine;

public class FirstRun : MonoBehaviour 
{
	void Start () 
    {
        if (PlayerPrefs.GetInt("first_play", 0) == 0)
        {
			transform.Find("map").gameObject.SetActive(false);
			transform.Find("map_first").gameObject.SetActive(true);

			transform.Find("continue").gameObject.SetActive(false);
			transform.Find("play").gameObject.SetActive(true);
        }
        else
        {
			transform.Find("map").gameObject.SetActive(true);
			transform.Find("map_first").gameObject.SetActive(false);
			
			transform.Find("continue").gameObject.SetActive(true);
			transform.Find("play").gameObject.SetActive(false);
		}
	}
}
