// Stand-in for the Unity engine's navigation (no engine runs here): an agent walks straight to its
// destination at its speed while it is enabled.
namespace UnityEngine.AI
{
    public class NavMeshAgent : Behaviour
    {
        bool going;
        public float speed = 3.5f;
        public Vector3 destination { get; private set; }

        public bool SetDestination(Vector3 target)
        {
            destination = target;
            going = true;
            return true;
        }

        internal void Walk(float dt)
        {
            if (!enabled || !going) return;
            Vector3 way = destination - transform.position;
            float step = speed * dt;
            transform.position = way.magnitude <= step ? destination : transform.position + way.normalized * step;
        }
    }
}
