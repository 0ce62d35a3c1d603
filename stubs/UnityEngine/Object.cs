// Stand-in for the Unity engine (no engine runs here): objects, game objects, components and behaviours.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Object
    {
        private string _name;
        internal bool destroyed;

        public string name
        {
            get { return this is Component c ? c.gameObject.name : _name; }
            set { if (this is Component c) c.gameObject.name = value; else _name = value; }
        }

        internal static bool Alive(Object o) => (object)o != null && !o.destroyed;
        internal Object Clone() => (Object)MemberwiseClone();

        // A destroyed object compares equal to null, as in the engine.
        public static bool operator ==(Object a, Object b) => Alive(a) ? ReferenceEquals(a, b) : !Alive(b);
        public static bool operator !=(Object a, Object b) => !(a == b);
        public static implicit operator bool(Object o) => Alive(o);
        public override bool Equals(object other) => other is Object o ? this == o : other == null && !Alive(this);
        public override int GetHashCode() => base.GetHashCode();
        public override string ToString() => name + " (" + GetType().FullName + ")";

        public static void Destroy(Object obj) => Engine.Destroy(obj);
        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
            => Engine.Instantiate(original, position, rotation);
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        public string tag = "Untagged";
        public Transform transform { get; internal set; }
        public bool active { get; set; } = true;

        public GameObject() : this("New Game Object") { }

        public GameObject(string name, params Type[] components)
        {
            this.name = name;
            transform = new Transform { gameObject = this };
            this.components.Add(transform);
            Engine.Register(this);
            foreach (Type type in components)
                AddComponent(type);
        }

        /// <summary>
        /// This only sets the flag; Unity also calls OnEnable or OnDisable on the object's
        /// behaviours and affects its children.
        /// </summary>
        public void SetActive(bool value) => active = value;

        public T GetComponent<T>() => (T)(object)GetComponent(typeof(T));

        public Component GetComponent(Type type)
        {
            foreach (Component c in components)
                if (type.IsInstanceOfType(c) && !c.destroyed)
                    return c;
            return null;
        }

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        public Component AddComponent(Type type)
        {
            foreach (RequireComponent require in type.GetCustomAttributes(typeof(RequireComponent), true))
                foreach (Type needed in require.types)
                    if (GetComponent(needed) == null)
                        AddComponent(needed);

            if (typeof(Transform).IsAssignableFrom(type))
            {
                // One transform an object: a RectTransform takes the plain Transform's place.
                if (type.IsInstanceOfType(transform)) return transform;
                var rect = (Transform)Activator.CreateInstance(type, true);
                rect.gameObject = this;
                rect.position = transform.position;
                rect.rotation = transform.rotation;
                components[components.IndexOf(transform)] = rect;
                return transform = rect;
            }

            var component = (Component)Activator.CreateInstance(type, true);
            component.gameObject = this;
            components.Add(component);
            Engine.Send(component, "Awake");
            return component;
        }

        /// <summary>
        /// This adds only a SphereCollider; Unity's sphere primitive also gets a MeshFilter and a
        /// MeshRenderer.
        /// </summary>
        public static GameObject CreatePrimitive(PrimitiveType type)
        {
            var primitive = new GameObject(type.ToString());
            primitive.AddComponent<SphereCollider>();
            return primitive;
        }

        /// <summary>
        /// A tag that no object uses gives null here; Unity throws when the tag is not defined in
        /// the project's tag list.
        /// </summary>
        public static GameObject FindGameObjectWithTag(string tag)
        {
            foreach (GameObject o in Engine.Objects())
                if (o.tag == tag)
                    return o;
            return null;
        }
    }

    public enum PrimitiveType { Sphere }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public string tag { get { return gameObject.tag; } set { gameObject.tag = value; } }
        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    public class Behaviour : Component
    {
        public bool enabled { get; set; } = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool started;

        public void StartCoroutine(IEnumerator routine) => Engine.StartCoroutine(this, routine);
    }

    public class Transform : Component
    {
        public Vector3 position { get; set; }
        public Quaternion rotation { get; set; } = Quaternion.identity;
        /// <summary>
        /// There are no parents here, so the local rotation equals the world rotation; in Unity it
        /// is relative to the parent.
        /// </summary>
        public Quaternion localRotation { get { return rotation; } set { rotation = value; } }
        public Vector3 localEulerAngles { get { return rotation.eulerAngles; } set { rotation = Quaternion.Euler(value); } }
        public Vector3 forward => rotation * Vector3.forward;

        public void LookAt(Vector3 worldPosition) => rotation = Quaternion.LookRotation(worldPosition - position);
        public Vector3 TransformDirection(Vector3 direction) => rotation * direction;
        public Vector3 InverseTransformPoint(Vector3 point) => Quaternion.Inverse(rotation) * (point - position);
    }

    public sealed class RectTransform : Transform
    {
        public Vector2 sizeDelta;
        public Vector2 pivot = new Vector2(0.5f, 0.5f);

        /// <summary>Bottom-left, top-left, top-right, bottom-right, around the pivot.</summary>
        public void GetLocalCorners(Vector3[] corners)
        {
            float left = -pivot.x * sizeDelta.x, bottom = -pivot.y * sizeDelta.y;
            float right = left + sizeDelta.x, top = bottom + sizeDelta.y;
            corners[0] = new Vector3(left, bottom);
            corners[1] = new Vector3(left, top);
            corners[2] = new Vector3(right, top);
            corners[3] = new Vector3(right, bottom);
        }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class RequireComponent : Attribute
    {
        internal readonly Type[] types;
        public RequireComponent(params Type[] types) { this.types = types; }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class SerializeField : Attribute { }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class HeaderAttribute : Attribute
    {
        public HeaderAttribute(string header) { }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class AddComponentMenu : Attribute
    {
        public AddComponentMenu(string menuName) { }
    }
}
