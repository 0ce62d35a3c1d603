/*
 * Every frame, passes all nine assigned objects to Destroy, so they are removed at the end of the
 * first frame in which this runs.
 */
using UnityEngine;

public class optimz : MonoBehaviour
{
    public GameObject q;
    public GameObject w;
    public GameObject e;
    public GameObject r;
    public GameObject s;
    public GameObject z;
    public GameObject ss;
    public GameObject zz;
    public GameObject qq;
    void Start()
    {
    }

    void Update()
    {
        Destroy(q);
        Destroy(w);
        Destroy(e);
        Destroy(r);
        Destroy(s);
        Destroy(z);
        Destroy(ss);
        Destroy(zz);
        Destroy(qq);
    }
}
