using UnityEngine;
using TouchControlsKit;

public class glockMagaz : MonoBehaviour
{
    public AudioClip Use;
    public GameObject Ak;
    public glockpatr  glock;
    void OnTriggerStay(Collider cl)
    {
        if (cl.tag == "Player")
            if (Input.GetKeyUp(KeyCode.F))
            {
                glock.magazine += 45;
                Destroy(gameObject);
                // Sound plays on Ak's AudioSource, so it survives this pickup's destruction at
                // frame end.
                Ak.GetComponent<AudioSource>().clip = Use;
			    Ak.GetComponent<AudioSource>().Play();
            }
    }
}
