/*
 * Tilts this object about z by a sine of the total distance it has moved, so it wiggles only while
 * moving.
 */
using UnityEngine;

public class snake : MonoBehaviour
{
    private Vector3 startPos;
    private float distance;
    Vector3 rotation = Vector3.zero;
    public float amount = 1;
    public float speed = 1;

    void Start()
    {
        startPos = transform.position;
    }

    void Update()
    {
        // Adds this frame's displacement, so if the object stands still, distance and the angle
        // stay fixed.
        distance += (transform.position - startPos).magnitude;
        startPos = transform.position;

        rotation.z = Mathf.Sin(distance * speed) * amount;
        transform.localEulerAngles = rotation;
    }
}
