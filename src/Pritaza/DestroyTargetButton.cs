/*
 * Destroys the configured target object when this UI element is clicked, or when it is submitted
 * through keyboard or gamepad navigation.
 */
using UnityEngine;
using UnityEngine.EventSystems;

namespace Pritaza {
public class DestroyTargetButton : MonoBehaviour, IPointerClickHandler, ISubmitHandler {
    [SerializeField]
    public GameObject target = null;

    private void Update() {}

    public void OnPointerClick(PointerEventData eventData) {
        Destroy(target);
    }

    public void OnSubmit(BaseEventData eventData) {
        Destroy(target);
    }
}
}
