/*
 * Bullet variant for idle targets: a tag match calls hpIdle.AddDamage, and the bullet is destroyed
 * after any trigger contact.
 */
using UnityEngine;

public class pulyaa : MonoBehaviour
{
    public float damage = 1.0f;
    public string[] targetTags = { "BOT" };

    void OnTriggerEnter(Collider coll)
    {
        foreach (string tag in targetTags)
        {
            if (tag == coll.transform.tag)
            {

                coll.transform.GetComponent<hpIdle>().AddDamage(damage);

            }
        }
        Destroy(gameObject);

    }
}
