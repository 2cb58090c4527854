using UnityEngine;

/// <summary>
/// Pressed look of a button: it shrinks while held and comes back on release or ClearStage.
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
        ClearStage();
    }

    /// <summary>
    /// Back to the normal look.
    /// </summary>
    public void ClearStage()
    {
        press = false;
        transform.localScale = normal_scale;
    }
}
