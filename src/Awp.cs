/*
 * Runs a bolt-action rifle on one AudioSource and a legacy Animation. tic fires, scopeact cycles
 * the zoom, and inpect plays an inspect routine, while coroutines add timed bolt and handling
 * sounds. Update turns the time since the last shot into the proshoot gate. Every public action
 * checks that gate, and it also decides whether the scope overlay and zoom are shown. Awake caches
 * the components that the other methods use.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Awp : MonoBehaviour
{
    public AudioSource awp228;
    public AudioClip fire;
    public AudioClip mov1;
    public AudioClip mov2;
    public AudioClip mov3;
    public AudioClip boltback;
    public AudioClip boltforward;
    public AudioClip scopesnd;
    public AudioClip draw;
    public Animation anim;
    public AnimationClip Fire;
    public AnimationClip Inpect;
    public GameObject scope;
    /// <summary>
    /// Zoom level, cycled 0, 1, 2 by scopeact: 0 means no scope at field of view 60, 1 gives 30 and
    /// 2 gives 15.
    /// </summary>
    private int tipscope;

    /// <summary>
    /// Starts true, but the first Update sets it false until mytimer reaches 1.72 seconds, so the
    /// draw at startup is locked like a shot.
    /// </summary>
    private bool proshoot = true;
    /// <summary>
    /// Cleared when an inspect starts and set again by mcon 5.3 seconds later, so inspects cannot
    /// overlap.
    /// </summary>
    private bool proint = true;

    private float gunsound;
    private float mytimer;

    void Awake()
    {
        awp228 = GetComponent<AudioSource>();
        anim = GetComponent<Animation>();
    }
    IEnumerator m1()
    {
        yield return new WaitForSeconds(.1f);
        // Each inspect sound is skipped if a shot has since reset the timer and closed proshoot.
        if(proshoot)
        awp228.PlayOneShot(mov1);
    }
    IEnumerator m2()
    {
        yield return new WaitForSeconds(3.5f);
        if (proshoot)
            awp228.PlayOneShot(mov2);
    }

    IEnumerator m3()
    {
        yield return new WaitForSeconds(4.2f);
        if (proshoot)
            awp228.PlayOneShot(mov3);
    }

    IEnumerator mcon()
    {
        yield return new WaitForSeconds(5.3f);
        proint=true;
    }

    /// <summary>
    /// Plays the draw sound and schedules the same bolt sounds that a shot uses.
    /// </summary>
    void Start()
    {
        StartCoroutine(bolt());
        StartCoroutine(bolt2());
        awp228.PlayOneShot(draw);
    }

    void Update()
    {
        gunsound += Time.deltaTime;
        mytimer += Time.deltaTime;
        if (mytimer >= 1.72f)
        {
            proshoot = true;
        }
        else
        {
            proshoot = false;
        }

        if (proshoot)
        {
            if (tipscope > 0)
            {
                scope.SetActive(true);
                guncam.SetActive(false);
                if (tipscope == 2)
                {
                    camera.fieldOfView = 15;
                }

                if (tipscope == 1)
                {
                    camera.fieldOfView = 30;
                }

            }

            else
            {
                scope.SetActive(false);
                guncam.SetActive(true);
                camera.fieldOfView = 60;
            }
        }

        else
        {
            // During the lockout after a shot the scope view is dropped, but tipscope is kept, so
            // the zoom returns once proshoot does.
            scope.SetActive(false);
            guncam.SetActive(true);
            camera.fieldOfView = 60;
        }
    }

    public void tic()
    {
        if (proshoot)
        {
            Shot();
            awp228.PlayOneShot(fire);
            anim.Stop(Fire.name);
            anim.Play(Fire.name);
            // Resetting the timer starts the 1.72 s lockout; the bolt sounds follow at 0.6 s and
            // 0.9 s.
            mytimer = 0;
            gunsound = 0;
            StartCoroutine(bolt());
            StartCoroutine(bolt2());
        }
    }

    IEnumerator bolt()
    {
        yield return new WaitForSeconds(.6f);
        awp228.PlayOneShot(boltback);
    }

    IEnumerator bolt2()
    {
        yield return new WaitForSeconds(.9f);
        awp228.PlayOneShot(boltforward);
    }

    public float hitPower = 1.00f;
    public float distance = 100.00f;
    RaycastHit hit;
    public Camera camera;
    public GameObject guncam;

	public void Shot()
	{
	    // Scoped shots go along the rifle's forward axis from the camera position; unscoped shots
	    // add random spread to the camera's forward.
	    if(tipscope>0)
        {
        if (Physics.Raycast(camera.transform.position, transform.forward, out hit, distance))
        {
            Debug.DrawRay(camera.transform.position, transform.forward, Color.white, 500, true);
            {
                Rigidbody hitRigidbody = hit.transform.GetComponent<Rigidbody>();
                // Force is applied only to a non-kinematic body with no constraints, along the
                // line from the rifle to the hit point, scaled by hitPower.
                if (hitRigidbody!=null && !hitRigidbody.isKinematic && hitRigidbody.constraints==RigidbodyConstraints.None)
                {
                    Vector3 hitDir = (hit.point - transform.position).normalized;
                    hitRigidbody.AddForceAtPosition(hitDir * hitPower, hit.point);
                }
            }
            Debug.Log("yes " + hit.transform.name);
        }
        else
            Debug.Log("no");
        }

        else
        {
        // x and y each get an offset of up to 0.15 in world axes, which is added to the camera's
        // forward direction.
        Vector3 spread = new Vector3(Random.Range(-0.15f, 0.15f), Random.Range(-0.15f, 0.15f), 0);
        if (Physics.Raycast(camera.transform.position, camera.transform.forward + spread, out hit, distance))
        {
            Debug.DrawRay(camera.transform.position, transform.forward, Color.white, 5, true);
            {
                Rigidbody hitRigidbody = hit.transform.GetComponent<Rigidbody>();
                if (hitRigidbody != null && !hitRigidbody.isKinematic && hitRigidbody.constraints == RigidbodyConstraints.None)
                {
                    Vector3 hitDir = (hit.point - transform.position).normalized;
                    hitRigidbody.AddForceAtPosition(hitDir * hitPower, hit.point);
                }
            }
            Debug.Log("yes " + hit.transform.name);
        }
        else
            Debug.Log("no");
        }
    }

    /// <summary>
    /// /Осмотр
    /// </summary>
    public void inpect()
    {
        if (proshoot && proint)
        {
            anim.Play(Inpect.name);
            proint = false;
            StartCoroutine(m1());
            StartCoroutine(m2());
            StartCoroutine(m3());
            StartCoroutine(mcon());
        }
    }

    public void scopeact()
    {
        if (proshoot)
        {
            tipscope++;
            awp228.PlayOneShot(scopesnd);
        }

        // The wrap runs even when proshoot is false, but tipscope only changes when proshoot is
        // true, so in one call 2 becomes 3 and then 0.
        if (tipscope>2)
        {
            tipscope = 0;
        }
    }
}
