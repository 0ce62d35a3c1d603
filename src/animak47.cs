/*
 * Plays weapon animation clips from the Animation component, which is fetched again on each call;
 * shoot restarts the fire clip once its timer reaches 0.11 seconds, and inpect plays the inspect
 * clip.
 */
using UnityEngine;
using UnityEngine.UI;

public class animak47 : MonoBehaviour
{
    private float mytimer = 0.0f;

    public Animation anim;
    public AnimationClip Fire;
    public AnimationClip Inpect;

    public void shoot()
    {
        anim = GetComponent<Animation>();

        // The timer only advances when shoot is called, so at 60 fps with one call per frame the
        // fire clip restarts on about every seventh call.
        mytimer += Time.deltaTime;
        if(mytimer >= 0.11f)
        {
            mytimer = 0.0f;
            anim.Stop(Fire.name);
            anim.Play(Fire.name);
        }


        else
        {
            anim.Play(Fire.name);
        }

    }

    public void inpect()
    {
        anim = GetComponent<Animation>();

        anim.Play(Inpect.name);
    }


}
