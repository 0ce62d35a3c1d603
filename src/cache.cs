/*
 * ct and tt teleport the two assigned player objects to fixed world positions. Start runs a
 * coroutine that only waits one second.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class cache : MonoBehaviour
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
        playerct.transform.position = new Vector3(-88, 187, -75);
    }

    public void tt()
    {
        playertt.transform.position = new Vector3(-216, 187, -55);
    }
}
