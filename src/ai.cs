/*
 * Every frame, sends this object's NavMeshAgent toward the target's current position.
 */
using UnityEngine;
using UnityEngine.AI;

public class ai : MonoBehaviour
{
    public Transform target;
    NavMeshAgent agent;

    void Start()
    {
        agent = GetComponent<NavMeshAgent>();
    }

    void Update()
    {
        agent.SetDestination(target.position);
    }
}
