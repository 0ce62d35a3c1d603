/*
 * Loads the scene at build index Level as soon as this starts.
 */
using UnityEngine;


public class go : MonoBehaviour
{
    public int Level;
    void Start()
    {
        Application.LoadLevel(Level);
    }
}
