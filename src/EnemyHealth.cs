/*
 * Damage lowers HP. At zero or below, the death and kill objects are shown, walk is hidden, and
 * the ai script is disabled along with this object's BoxCollider and NavMeshAgent.
 */
using UnityEngine;
using UnityEngine.AI;

public class EnemyHealth : MonoBehaviour
{
    public float HP = 10F;
    public GameObject smerc;
    public GameObject walk;
    public ai scriptai;
    public GameObject kill;
    public  BoxCollider agent;
    public NavMeshAgent agente;

    public void AddDamage(float damage)
    {
        HP -= damage;
        if (HP <= 0)
        {
            smerc.SetActive(true);
            scriptai.enabled = false;
            kill.SetActive(true);
            walk.SetActive(false); 
            // The Inspector references are replaced by the components found on this same object.
            agent = this.GetComponent <BoxCollider>();
            agente = this.GetComponent<NavMeshAgent>();
            agent.enabled = false;
            agente.enabled = false;

        }
    }
}
