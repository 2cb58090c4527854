using UnityEngine;

/// <summary>
/// Pressed look of a button: it shrinks while held and comes back on release or ClearPress.
/// </summary>
public class ButtonOP : MonoBehaviour
{
    public bool press;
    public float press_scale = 0.9f;

    private Vector3 normal_scale;

    void Awake()
    {
        normal_scale = transform.localScale;
    }

    void OnMouseDown()
    {
        press = true;
        transform.localScale = normal_scale * press_scale;
    }

    void OnMouseUp()
    {
        ClearPress();
    }

    /// <summary>
    /// Back to the normal look.
    /// </summary>
    public void ClearPress()
    {
        press = false;
        transform.localScale = normal_scale;
    }
}
