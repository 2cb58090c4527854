/*
 * Moves the scene's BottomLeft object to a new y position, then asks the camera's MoveCamera to
 * refresh its min and max.
 */
using UnityEngine;

public class SetBottomLeft : MonoBehaviour {

    public float set;

    public void setBottom(float s)
    {
        set = s;
        PlayIn();
    }

    private void PlayIn()
    {
        GameObject bottom_left = GameObject.Find("BottomLeft");
        // Only y changes; x keeps its current value and z is set to zero by the two-argument
        // constructor.
        bottom_left.transform.position = new Vector3(bottom_left.transform.position.x, set);
        Camera.main.transform.Find("move_camera").GetComponent<MoveCamera>().UpdateMinMax();
    }

}
