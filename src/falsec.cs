/*
 * Every frame, disables the listed objects, the ExampleClass mover, the NavMeshAgent and the
 * BoxCollider, and activates npcc, so this takes effect whenever the component is enabled.
 */
using UnityEngine;
using UnityEngine.AI;

public class falsec : MonoBehaviour
{
    public ExampleClass src;
    public GameObject ruki;
    public GameObject hp;
    public GameObject npc;
    public GameObject npcc;
    public NavMeshAgent agente;
    public BoxCollider agent;

    void Start()
    {

    }

    void Update()
    {
        ruki.SetActive(false);
        hp.SetActive(false);
        src.enabled = false;
        npc.SetActive(false);
        npcc.SetActive(true);
        agente.enabled = false;
        agent.enabled = false;
    }
}
