/*
 * Adjusts a named integer Animator parameter on a target object, either by an offset or to a fixed
 * value.
 */
using UnityEngine;

namespace Pritaza {
public class AnimatorIntChanger : MonoBehaviour {
    [SerializeField]
    private GameObject target;
    [SerializeField]
    private string parameterName;

    /// <summary>
    /// Plain int addition in the default unchecked context, so adding 1 to int.MaxValue wraps to
    /// int.MinValue.
    /// </summary>
    public void ChangeBy(int v) {
        Animator animator = target.GetComponent<Animator>();
        animator.SetInteger(parameterName, animator.GetInteger(parameterName) + v);
    }

    public void ChangeTo(int v) {
        Animator animator = target.GetComponent<Animator>();
        animator.SetInteger(parameterName, v);
    }
}
}
