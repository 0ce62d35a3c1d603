/*
 * ct and tt teleport the two assigned player objects to fixed world positions. Start runs a
 * coroutine that only waits one second.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class dust : MonoBehaviour
{
    public GameObject playerct;
    public GameObject playertt;
    void Start()
    {
        StartCoroutine(nach());
    }

    void Update()
    {

    }

    IEnumerator nach()
    {
        yield return new WaitForSeconds(1);
    }

    public void ct()
    {
        playerct.transform.position = new Vector3(-8, -2, -68);
    }

    public void tt()
    {
        playertt.transform.position = new Vector3(20, 5, 20);
    }
}
