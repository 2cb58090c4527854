/*
 * Opens the configured URL through Application.OpenURL whenever this UI element is clicked.
 */
using UnityEngine;
using UnityEngine.EventSystems;

namespace Pritaza {
public class OpenUrlButton : MonoBehaviour, IPointerClickHandler {
    [SerializeField]
    public string url;

    public void OnPointerClick(PointerEventData eventData) {
        Application.OpenURL(url);
    }
}
}
