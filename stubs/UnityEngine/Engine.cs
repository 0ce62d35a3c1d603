// Stand-in for the Unity engine (no engine runs here): the host's side. It holds the scene, runs the
// frames, physics steps and coroutines, delivers keys, taps and joystick axes, sets inspector fields and
// loads the scenes of the build list.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using TouchControlsKit;

namespace UnityEngine
{
    public static class Engine
    {
        public const int ScreenWidth = 800, ScreenHeight = 600;
        public const float FixedStep = 0.02f;
        const BindingFlags Members = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        sealed class Routine { public MonoBehaviour owner; public IEnumerator body; public double wakeAt; public int frame; }

        static readonly List<GameObject> objects = new List<GameObject>();
        static readonly List<Object> doomed = new List<Object>();
        static readonly List<Routine> routines = new List<Routine>();
        static readonly List<(string name, Action build)> scenes = new List<(string, Action)>();
        static readonly HashSet<KeyCode> down = new HashSet<KeyCode>(), up = new HashSet<KeyCode>();
        static readonly Dictionary<string, Vector2> joysticks = new Dictionary<string, Vector2>();
        static HashSet<(Collider, Collider)> contacts = new HashSet<(Collider, Collider)>();
        static int frame, pendingScene = -1;
        static double clock, fixedBacklog;

        /// <summary>Every line that Debug wrote, in order.</summary>
        public static readonly List<string> Logs = new List<string>();
        public static bool QuitRequested { get; internal set; }
        /// <summary>The phone keyboard that was opened last.</summary>
        public static TouchScreenKeyboard Keyboard { get; internal set; }

        /// <summary>An empty world: no objects, scenes, input, logs or time.</summary>
        public static void Reset()
        {
            ClearScene();
            doomed.Clear(); scenes.Clear();
            down.Clear(); up.Clear(); joysticks.Clear(); Logs.Clear();
            frame = 0; pendingScene = -1; clock = fixedBacklog = 0;
            Time.time = Time.deltaTime = 0;
            QuitRequested = false; Keyboard = null;
            Application.targetFrameRate = -1;
            QualitySettings.names = new string[0];
            QualitySettings.level = 0;
        }

        // ---- the player's hands ----

        /// <summary>The key or mouse button goes down for the next frame.</summary>
        public static void Press(KeyCode key) => down.Add(key);
        /// <summary>The key or mouse button comes up for the next frame.</summary>
        public static void Release(KeyCode key) => up.Add(key);
        internal static bool IsDown(KeyCode key) => down.Contains(key);
        internal static bool IsUp(KeyCode key) => up.Contains(key);

        /// <summary>Holds the named on-screen joystick at these axes.</summary>
        public static void Joystick(string name, float horizontal, float vertical) => joysticks[name] = new Vector2(horizontal, vertical);
        internal static float Axis(string name, EAxisType axis)
            => joysticks.TryGetValue(name, out Vector2 v) ? (axis == EAxisType.Horizontal ? v.x : v.y) : 0f;

        /// <summary>A tap on the object: its enabled click handlers, while it is active.</summary>
        public static void Click(GameObject target)
        {
            if (!Object.Alive(target) || !target.active) return;
            foreach (Component c in target.components.ToList())
                if (c is EventSystems.IPointerClickHandler handler && (!(c is Behaviour b) || b.enabled))
                    handler.OnPointerClick(new EventSystems.PointerEventData());
        }

        // ---- the inspector ----

        /// <summary>
        /// Sets a serialized field by name, as a scene would. An array of plain objects fills an array of
        /// another element type member by member (a serialized struct array, say).
        /// </summary>
        public static void Set(object target, string field, object value)
        {
            FieldInfo info = FindField(target.GetType(), field);
            info.SetValue(target, Convert(value, info.FieldType));
        }

        static object Convert(object value, Type type)
        {
            if (value == null || type.IsInstanceOfType(value)) return value;
            if (type.IsArray && value is Array items)
            {
                Array array = Array.CreateInstance(type.GetElementType(), items.Length);
                for (int i = 0; i < items.Length; i++)
                    array.SetValue(Convert(items.GetValue(i), type.GetElementType()), i);
                return array;
            }
            object result = Activator.CreateInstance(type, true);
            foreach (PropertyInfo p in value.GetType().GetProperties())
            {
                FieldInfo f = FindField(type, p.Name);
                f.SetValue(result, Convert(p.GetValue(value), f.FieldType));
            }
            return result;
        }

        static FieldInfo FindField(Type type, string name)
        {
            for (Type t = type; t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, Members | BindingFlags.DeclaredOnly);
                if (f != null) return f;
            }
            throw new MissingFieldException(type.Name, name);
        }

        // ---- scenes ----

        /// <summary>Adds a scene to the build list: its index is the order of the calls.</summary>
        public static void AddScene(string name, Action build) => scenes.Add((name, build));
        internal static bool HasScene(string name) => scenes.Exists(s => s.name == name);
        internal static void LoadScene(string name) => LoadScene(scenes.FindIndex(s => s.name == name), name);

        internal static void LoadScene(int index, object asked = null)
        {
            if (index < 0 || index >= scenes.Count)
                Debug.LogError("Scene '" + (asked ?? index) + "' is not in the build list.");
            else
                pendingScene = index;
        }

        /// <summary>The project's quality levels, by name, in order.</summary>
        public static void QualityLevels(params string[] names) => QualitySettings.names = names;

        // ---- objects ----

        internal static void Register(GameObject o) => objects.Add(o);

        /// <summary>The live, active objects.</summary>
        internal static IEnumerable<GameObject> Objects() => objects.Where(o => Object.Alive(o) && o.active);

        internal static IEnumerable<T> Live<T>() where T : Component
            => Objects().SelectMany(o => o.components.OfType<T>().Where(c => !c.destroyed)).ToList();

        internal static void Destroy(Object target)
        {
            if (Object.Alive(target)) doomed.Add(target);
        }

        /// <summary>Destroys every object of the scene, with its coroutines and trigger contacts.</summary>
        static void ClearScene()
        {
            foreach (GameObject o in objects) Kill(o);
            objects.Clear(); routines.Clear(); contacts.Clear();
        }

        static void Kill(GameObject o)
        {
            o.destroyed = true;
            foreach (Component c in o.components) c.destroyed = true;
        }

        internal static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
        {
            GameObject source = original as GameObject ?? ((Component)(Object)original).gameObject;
            var copy = new GameObject(source.name + "(Clone)") { tag = source.tag, active = source.active };
            copy.components.Clear();
            var map = new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance) { [source] = copy };
            foreach (Component c in source.components)
            {
                var clone = (Component)c.Clone();
                clone.gameObject = copy;
                if (clone is MonoBehaviour m) m.started = false;
                copy.components.Add(clone);
                map[c] = clone;
            }
            copy.transform = (Transform)map[source.transform];
            // References to the original object and its components point at the copy's, as in the engine.
            foreach (Component clone in copy.components)
                for (Type t = clone.GetType(); t != typeof(Component); t = t.BaseType)
                    foreach (FieldInfo f in t.GetFields(Members | BindingFlags.DeclaredOnly))
                        if (f.GetValue(clone) is Object o && map.TryGetValue(o, out Object mapped))
                            f.SetValue(clone, mapped);
            copy.transform.position = position;
            copy.transform.rotation = rotation;
            // Every clone gets Awake here, even when the copy is inactive. Unity also calls Awake
            // on a disabled behaviour, but on an inactive object it holds Awake back until the
            // object is activated.
            foreach (Component clone in copy.components.ToList()) Send(clone, "Awake");
            return (T)map[original];
        }

        // ---- messages and coroutines ----

        internal static void Send(Component target, string message, params object[] args)
        {
            if (!(target is MonoBehaviour)) return;
            MethodInfo method = target.GetType().GetMethod(message, Members, null, args.Select(a => a.GetType()).ToArray(), null);
            if (method == null) return;
            try { method.Invoke(target, args); }
            catch (TargetInvocationException e) { ExceptionDispatchInfo.Capture(e.InnerException).Throw(); }
        }

        internal static void StartCoroutine(MonoBehaviour owner, IEnumerator body)
        {
            var routine = new Routine { owner = owner, body = body };
            if (Advance(routine)) routines.Add(routine);
        }

        static bool Advance(Routine routine)
        {
            if (!routine.body.MoveNext()) return false;
            // Only WaitForSeconds delays a coroutine by time here. Any other yielded value, a
            // nested coroutine included, waits just one frame, whereas Unity waits for a yielded
            // coroutine to finish before resuming.
            routine.wakeAt = clock + (routine.body.Current is WaitForSeconds wait ? wait.seconds : 0);
            routine.frame = frame;
            return true;
        }

        // ---- frames ----

        /// <summary>Frames of 1/60 s for that many seconds.</summary>
        public static void Run(float seconds)
        {
            for (int i = (int)Math.Round(seconds * 60); i > 0; i--) Frame(1f / 60);
        }

        /// <summary>
        /// One frame: the physics steps that fit, Start, Update, the agents, the coroutines, LateUpdate,
        /// then the destroys and a scene load.
        /// </summary>
        public static void Frame(float dt)
        {
            frame++;
            Starts();
            Time.deltaTime = FixedStep;
            for (fixedBacklog += dt; fixedBacklog >= FixedStep - 1e-6; fixedBacklog -= FixedStep)
            {
                Broadcast("FixedUpdate");
                PhysicsStep();
            }
            Time.deltaTime = dt;
            clock += dt;
            Time.time = (float)clock;
            Starts();
            Broadcast("Update");
            foreach (AI.NavMeshAgent agent in Live<AI.NavMeshAgent>()) agent.Walk(dt);
            foreach (Routine routine in routines.ToList())
                if (!Object.Alive(routine.owner) || !routine.owner.gameObject.active)
                    routines.Remove(routine);
                else if (routine.frame < frame && routine.wakeAt <= clock + 1e-6 && !Advance(routine))
                    routines.Remove(routine);
            Broadcast("LateUpdate");
            down.Clear();
            up.Clear();
            foreach (Object o in doomed)
                if (o is GameObject g) Kill(g);
                else { o.destroyed = true; ((Component)o).gameObject.components.Remove((Component)o); }
            doomed.Clear();
            objects.RemoveAll(o => o.destroyed);
            if (pendingScene >= 0)
            {
                int index = pendingScene;
                pendingScene = -1;
                ClearScene();
                scenes[index].build();
            }
        }

        // Enabled and active are read at the call, since an earlier behaviour may have changed them.
        static bool Runs(MonoBehaviour b) => !b.destroyed && b.enabled && b.gameObject.active;

        static void Starts()
        {
            foreach (MonoBehaviour b in Live<MonoBehaviour>())
                if (!b.started && Runs(b)) { b.started = true; Send(b, "Start"); }
        }

        static void Broadcast(string message)
        {
            foreach (MonoBehaviour b in Live<MonoBehaviour>())
                if (b.started && Runs(b)) Send(b, message);
        }

        static void PhysicsStep()
        {
            // A body that is not kinematic moves by its velocity alone, with no gravity, drag or
            // collision response. Unity's physics applies gravity to bodies that use it and pushes
            // solid colliders apart.
            foreach (Rigidbody body in Live<Rigidbody>())
                if (!body.isKinematic) body.transform.position += body.velocity * FixedStep;

            List<Collider> colliders = Live<Collider>().Where(c => c.enabled).ToList();
            var touching = new HashSet<(Collider, Collider)>();
            for (int i = 0; i < colliders.Count; i++)
                for (int j = i + 1; j < colliders.Count; j++)
                {
                    Collider a = colliders[i], b = colliders[j];
                    // Any pair where one collider is a trigger gets trigger messages here, with or
                    // without a Rigidbody. Unity sends them only when one of the two also carries
                    // a Rigidbody or a character controller.
                    if ((a.isTrigger || b.isTrigger) && a.gameObject != b.gameObject && a.Overlaps(b))
                        touching.Add(contacts.Contains((b, a)) ? (b, a) : (a, b));
                }
            foreach ((Collider a, Collider b) in touching)
                Touch(a, b, contacts.Contains((a, b)) ? "OnTriggerStay" : "OnTriggerEnter");
            foreach ((Collider a, Collider b) in contacts)
                if (!touching.Contains((a, b)) && colliders.Contains(a) && colliders.Contains(b))
                    Touch(a, b, "OnTriggerExit");
            contacts = touching;
        }

        static void Touch(Collider a, Collider b, string message)
        {
            foreach (Component c in a.gameObject.components.ToList()) Send(c, message, b);
            foreach (Component c in b.gameObject.components.ToList()) Send(c, message, a);
        }
    }
}
