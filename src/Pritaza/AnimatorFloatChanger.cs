/*
 * Adjusts a named float Animator parameter on a target object, either by an offset or to a fixed
 * value.
 */
using UnityEngine;

namespace Pritaza {
public class AnimatorFloatChanger : MonoBehaviour {
    [SerializeField]
    private GameObject target;
    [SerializeField]
    private string parameterName;

    /// <summary>
    /// Adds to the current value: 2.5 with v = -1 becomes 1.5.
    /// </summary>
    public void ChangeBy(float v) {
        Animator animator = target.GetComponent<Animator>();
        animator.SetFloat(parameterName, animator.GetFloat(parameterName) + v);
    }

    public void ChangeTo(float v) {
        Animator animator = target.GetComponent<Animator>();
        animator.SetFloat(parameterName, v);
    }
}
}
