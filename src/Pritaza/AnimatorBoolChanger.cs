/*
 * Lets UI events toggle, set or fire a named Animator parameter on another object, looking up the
 * Animator again on every call.
 */
using UnityEngine;

namespace Pritaza {
public class AnimatorBoolChanger : MonoBehaviour {
    [SerializeField]
    private GameObject target;
    [SerializeField]
    private string parameterName;

    /// <summary>
    /// Reads the current value and writes its negation, so two calls restore the original state.
    /// </summary>
    public void Toggle() {
        Animator animator = target.GetComponent<Animator>();
        animator.SetBool(parameterName, !animator.GetBool(parameterName));
    }

    public void Trigger() {
        Animator animator = target.GetComponent<Animator>();
        animator.SetTrigger(parameterName);
    }

    public void Set(bool state) {
        Animator animator = target.GetComponent<Animator>();
        animator.SetBool(parameterName, state);
    }
}
}
