using UnityEngine;

public class Use_AK : MonoBehaviour
{
    public GameObject Text_Ak;
    public GameObject Ak;

    /// <summary>
    /// Releasing F inside the trigger shows Ak and its label, then removes this pickup.
    /// </summary>
    void OnTriggerStay(Collider cl) //Включение объектов при наезде на триггер
    {
        if (cl.tag == "Player")
            if (Input.GetKeyUp(KeyCode.F))
            {
                Text_Ak.active = true;
                Ak.active = true;
                Destroy(gameObject);
            }
    }
}
