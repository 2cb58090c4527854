/*
 * On a click that presses and releases on the same collider, opens a store search for a fixed
 * publisher through Application.OpenURL.
 */
using UnityEngine;

public class SeldeRioButton : MonoBehaviour
{
    void OnMouseUpAsButton()
    {
        Application.OpenURL("market://search?q=pub:SELDERIO");
    }
}
