/*
 * Enables this object's Animation component, if one exists, when PlayAnim runs.
 */
using UnityEngine;

public class PlayAnimation : MonoBehaviour {

    private void PlayAnim()
    {
        if (transform.GetComponent<Animation>() != null)
        {
            transform.GetComponent<Animation>().enabled = true;
        }
    }

}
