/*
 * On any trigger contact, passes damage to the target's EnemyHealth when its tag matches, then
 * always destroys the bullet.
 */
using UnityEngine;

public class pulya : MonoBehaviour
{

    public float damage = 1.0f;
    public string[] targetTags = { "BOT" };

    void OnTriggerEnter(Collider coll)
    {
        // Each matching entry applies damage, so a tag listed twice deals double damage.
        foreach (string tag in targetTags)
        {
            if (tag == coll.transform.tag)
            {

                coll.transform.GetComponent<EnemyHealth>().AddDamage(damage);

            }
        }
        Destroy(gameObject);

    }
}
