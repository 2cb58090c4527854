/*
 * Shows all children when the given name equals this object's name and hides them otherwise; the
 * argument is cast to string.
 */
using UnityEngine;

public class SetActive : MonoBehaviour {

    void CheckActive(object name)
    {
        if ((string)name == transform.name)
        {
            for (int i = 0; i < transform.childCount; i++)
                transform.GetChild(i).gameObject.SetActive(true);
        }
        else
        {
            for (int i = 0; i < transform.childCount; i++)
                transform.GetChild(i).gameObject.SetActive(false);
        }
    }
}
