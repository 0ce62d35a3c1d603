/*
 * Empty behaviour: Start, Update and gilzago have no bodies.
 */
using UnityEngine;

public class gilza : MonoBehaviour
{
    void Start()
    {
        
    }

    void Update()
    {
        
    }
    public void gilzago()
    {

    }
}
