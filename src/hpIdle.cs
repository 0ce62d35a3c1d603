/*
 * Damage lowers HP. At zero or below, smerc is shown and walk is hidden, without touching any AI
 * or colliders.
 */
using UnityEngine;

public class hpIdle : MonoBehaviour
{
    public float HP = 10F;
    public GameObject smerc;
    public GameObject walk;

    public void AddDamage(float damage)
    {
        HP -= damage;
        if (HP <= 0)
        {
            smerc.SetActive(true);
            walk.SetActive(false);
        }
    }
}
