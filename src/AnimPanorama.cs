/*
 * Sets or clears the Nazad and Vpered bool parameters on the Animator on this object, through
 * public methods that callers such as UI events can use; Start must cache the Animator first.
 */
using UnityEngine;

public class AnimPanorama : MonoBehaviour
{
    private Animator _animator;

    void Start()
    {
        _animator = GetComponent<Animator>();
    }

    void Update()
    {

    }

    public void NazadTrue()
    {
        _animator.SetBool("Nazad",true);
    }
    public void VperedTrue()
    {
        _animator.SetBool("Vpered", true);
    }

    public void NazadFalse()
    {
        _animator.SetBool("Nazad", false);
    }
    public void VperedFalse()
    {
        _animator.SetBool("Vpered", false);
    }
}
