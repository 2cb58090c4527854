/*
 * Base for components that open a native text-input dialog, passing this GameObject's name along
 * with the texts; subclasses receive the entered text in the two callbacks.
 */
using UnityEngine;


namespace Pritaza {
public abstract class InputDialogBehaviour : MonoBehaviour {
    // callback functions
    public abstract void OnDialogPositive(string text);
    public abstract void OnDialogNegative(string text);

    public void ShowDialog(string title, string hint, string positive, string negative) {
        Native.ShowInputDialog(name, title, hint, positive, negative);
    }
}
}
