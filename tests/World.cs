using UnityEngine;
using Xunit;

// The stand-in engine's scene is global: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Each test starts in an empty world and builds its scene as the inspector would.</summary>
public abstract class World
{
    protected World() { Engine.Reset(); }

    protected static T Add<T>(string name) where T : Component => new GameObject(name).AddComponent<T>();
    protected static GameObject Thing(string name, bool active = true) => new GameObject(name) { active = active };

    protected static void Steps(int count)
    {
        for (int i = 0; i < count; i++) Engine.Frame(Engine.FixedStep);
    }
}
