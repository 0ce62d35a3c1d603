/*
 * Tracks whether a Player-tagged collider is inside this trigger. Releasing F while one is inside
 * activates the AK text and AK objects and destroys this pickup.
 */
using UnityEngine;

public class Use_AK : MonoBehaviour
{
    public GameObject Text_Ak;
    public GameObject Ak;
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

    void Update() //Включение объектов при наезде на триггер
    {
        if (player)
            if (Input.GetKeyUp(KeyCode.F))
            {
                Text_Ak.active = true;
                Ak.active = true;
                Destroy(gameObject);
            }
    }
}
