using UnityEngine;

/// <summary>
/// Close button of the settings panel that Setting opens; it sits on a child of that panel.
/// </summary>
public class Close : MonoBehaviour
{
    void OnMouseUpAsButton()
    {
        close_ui();
    }

    public void close_ui()
    {
        transform.parent.gameObject.SetActive(false);
    }
}
