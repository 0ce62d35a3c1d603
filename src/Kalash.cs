/*
 * Each call to fire builds up elapsed time and, past timeout, spawns a bullet at gunPoint moving
 * forward at bulletSpeed.
 */
using UnityEngine;

public class Kalash : MonoBehaviour
{
    public Rigidbody bullet;
    public Transform gunPoint;
    public int bulletSpeed = 10;
    public float timeout = 0.5f;
    private float curTimeout;

    void Start()
    {
        // Starting above timeout makes the first fire call shoot at once.
        curTimeout = timeout + 1;
    }

    public void fire()

    {
        // Time only accrues on frames when fire is called.
        curTimeout += Time.deltaTime;

        if (curTimeout > timeout)
        {
            curTimeout = 0;

            Rigidbody newBullet = Instantiate(bullet, gunPoint.position, Quaternion.identity);
            newBullet.velocity = gunPoint.forward * bulletSpeed;
        }
    }
}
