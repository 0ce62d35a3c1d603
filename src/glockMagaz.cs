/*
 * While a Player-tagged collider is inside the trigger, releasing F adds 45 to glock.magazine,
 * destroys this pickup and plays the Use clip on the Ak object's AudioSource.
 */
using UnityEngine;
using TouchControlsKit;

public class glockMagaz : MonoBehaviour
{
    public AudioClip Use;
    public GameObject Ak;
    public glockpatr  glock;
    private bool player;

    void OnTriggerEnter(Collider cl)
    {
        if (cl.tag == "Player")
            player = true;
    }

    void OnTriggerExit(Collider cl)
    {
        if (cl.tag == "Player")
            player = false;
    }

    void Update()
    {
        if (player)
            if (Input.GetKeyUp(KeyCode.F))
            {
                glock.magazine += 45;
                // Destroy takes effect at the end of the frame, so the sound lines below still
                // run.
                Destroy(gameObject);
                Ak.GetComponent<AudioSource>().clip = Use;
			    Ak.GetComponent<AudioSource>().Play();
            }
    }
}
