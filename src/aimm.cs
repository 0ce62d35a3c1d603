/*
 * AddDamage lowers HP; at zero or below, kill is hidden and walk is shown.
 */
using UnityEngine;

public class aimm : MonoBehaviour
{
    public GameObject kill;
    public GameObject walk;
    public float HP = 1;
    public void AddDamage(float damage)
    {
        HP -= damage;
        if (HP <= 0)
        {
            kill.SetActive(false);
            walk.SetActive(true);
        }
    }
}
