/*
 * Holds player health, which other scripts lower directly or through TakeDamage. Each frame the
 * value is shown rounded and capped at 100. At zero or below it is pinned to 0 and the death
 * object is shown.
 */
using UnityEngine;
using UnityEngine.UI;

public class HPP : MonoBehaviour
{
    public float curHealth = 100;
    public GameObject death;
    public Text healthText;

    private void Update()
    {
        healthText.text = curHealth.ToString("0");

        if (curHealth >= 100f)
            curHealth = 100f;

        if (curHealth <= 0)
        {
            curHealth = 0;
            Death();
        }
    }

    private void Death()
    {
        death.SetActive(true);

    }
    public void TakeDamage(float damage)
    {
        curHealth -= damage;
    }
}
