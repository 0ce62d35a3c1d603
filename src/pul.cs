/*
 * On any trigger contact, calls aimm.AddDamage on a collider whose tag is in targetTags, then
 * destroys the bullet whatever it hit.
 */
using UnityEngine;

public class pul : MonoBehaviour
{
    public float damage = 1.0f;
    public string[] targetTags = { "BOT" };

    void OnTriggerEnter(Collider coll)
    {
        foreach (string tag in targetTags)
        {
            if (tag == coll.transform.tag)
            {

                coll.transform.GetComponent<aimm>().AddDamage(damage);

            }
        }
        Destroy(gameObject);

    }
}
