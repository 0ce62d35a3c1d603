/*
 * On each left click, casts a ray through the centre of this camera's screen and marks the hit
 * point with a sphere for one second.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class dirki : MonoBehaviour
{
    private Camera _camera;
    void Start()
    {
        _camera = GetComponent<Camera>();
    }

    void Update()
    {
        if (Input.GetMouseButtonDown(0))
        {
            // Half the pixel width and height give the screen centre, so the ray follows the view
            // direction, not the mouse.
            var position = new Vector3(_camera.pixelWidth / 2, _camera.pixelHeight / 2, 0);

            RaycastHit hit;
            if (Physics.Raycast(_camera.ScreenPointToRay(position), out hit))
            {
                StartCoroutine(SphereIndicator(hit.point));
            }
        }
    }

    /// <summary>
    /// Each hit starts its own coroutine, so quick clicks leave several spheres at once.
    /// </summary>
    IEnumerator SphereIndicator(Vector3 pos)
    {
        GameObject sphere = GameObject.CreatePrimitive(PrimitiveType.Sphere);
        sphere.transform.position = pos;
        yield return new WaitForSeconds(1);
        Destroy(sphere);
    }
}
