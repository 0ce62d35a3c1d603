// Stand-in for the Unity engine (no engine runs here): plain physics. Colliders are axis-aligned boxes
// at their object's position; no rotation, no hierarchy, no gravity on rigidbodies.
using System;

namespace UnityEngine
{
    public class Collider : Component
    {
        public bool enabled = true;
        public bool isTrigger;
        internal virtual Vector3 Center => Vector3.zero;
        internal virtual Vector3 HalfSize => Vector3.zero;
        internal Vector3 Min => transform.position + Center - HalfSize;
        internal Vector3 Max => transform.position + Center + HalfSize;

        internal bool Overlaps(Collider other)
        {
            Vector3 a0 = Min, a1 = Max, b0 = other.Min, b1 = other.Max;
            return a0.x <= b1.x && b0.x <= a1.x && a0.y <= b1.y && b0.y <= a1.y && a0.z <= b1.z && b0.z <= a1.z;
        }

        /// <summary>Where the ray enters the box, or -1: a ray that starts inside does not meet it.</summary>
        internal float Enter(Vector3 origin, Vector3 direction)
        {
            float near = 0, far = float.PositiveInfinity;
            Vector3 min = Min, max = Max;
            float[] o = { origin.x, origin.y, origin.z }, d = { direction.x, direction.y, direction.z };
            float[] lo = { min.x, min.y, min.z }, hi = { max.x, max.y, max.z };
            bool inside = true;
            for (int i = 0; i < 3; i++)
            {
                inside &= o[i] > lo[i] && o[i] < hi[i];
                if (d[i] == 0)
                {
                    if (o[i] < lo[i] || o[i] > hi[i]) return -1;
                    continue;
                }
                float t0 = (lo[i] - o[i]) / d[i], t1 = (hi[i] - o[i]) / d[i];
                near = Math.Max(near, Math.Min(t0, t1));
                far = Math.Min(far, Math.Max(t0, t1));
            }
            return inside || near > far ? -1 : near;
        }
    }

    public class BoxCollider : Collider
    {
        public Vector3 center;
        public Vector3 size = Vector3.one;
        internal override Vector3 Center => center;
        internal override Vector3 HalfSize => size * 0.5f;
    }

    public class SphereCollider : Collider
    {
        public Vector3 center;
        public float radius = 0.5f;
        internal override Vector3 Center => center;
        internal override Vector3 HalfSize => Vector3.one * radius;
    }

    public class CharacterController : Collider
    {
        public Vector3 center;
        public float radius = 0.5f;
        public float height = 2f;
        public bool isGrounded { get; private set; }
        internal override Vector3 Center => center;
        internal override Vector3 HalfSize => new Vector3(radius, height / 2, radius);

        /// <summary>Moves the object, never below the ground plane y = 0.</summary>
        public void Move(Vector3 motion)
        {
            // Here Move returns nothing and passes through every collider; Unity's Move stops at
            // colliders and returns CollisionFlags.
            Vector3 p = transform.position + motion;
            isGrounded = p.y <= 0;
            if (isGrounded) p.y = 0;
            transform.position = p;
        }
    }

    public enum RigidbodyConstraints { None = 0, FreezePosition = 14, FreezeRotation = 112, FreezeAll = 126 }

    public class Rigidbody : Component
    {
        public Vector3 velocity;
        public float mass = 1f;
        public bool isKinematic;
        public RigidbodyConstraints constraints;

        public void AddForceAtPosition(Vector3 force, Vector3 position)
        {
            // The position is ignored here; Unity also adds the torque that a force applied away
            // from the centre of mass gives.
            if (!isKinematic) velocity += force / mass * Engine.FixedStep;
        }
    }

    public static class Physics
    {
        /// <summary>The nearest enabled collider that the ray meets within the distance.</summary>
        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance)
        {
            hitInfo = default;
            Vector3 d = direction.normalized;
            float best = maxDistance;
            bool found = false;
            foreach (Collider c in Engine.Live<Collider>())
            {
                float t = c.enabled ? c.Enter(origin, d) : -1;
                if (t < 0 || t > best) continue;
                best = t;
                hitInfo = new RaycastHit { point = origin + d * t, transform = c.transform };
                found = true;
            }
            return found;
        }

        public static bool Raycast(Ray ray, out RaycastHit hitInfo)
            => Raycast(ray.origin, ray.direction, out hitInfo, float.PositiveInfinity);
    }
}
