// Stand-in for the Unity engine: what src/umeng.cs and Program.cs use.
using System.Reflection;

namespace UnityEngine;

public class Object
{
    bool destroyed;
    public static implicit operator bool(Object o) => o != null && !o.destroyed;
    public static void DestroyImmediate(Object o) => o.destroyed = true;
    public static void DontDestroyOnLoad(Object o) { }
}

public class GameObject : Object
{
    public T AddComponent<T>() where T : MonoBehaviour, new()
    {
        T component = new T { gameObject = this };
        component.Call("Awake");
        // Start runs immediately here; Unity calls it later, before the object's first frame
        // update.
        if (this) component.Call("Start");
        return component;
    }
}

public class MonoBehaviour : Object
{
    public GameObject gameObject { get; internal set; }
    internal void Call(string name) => GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, null);
}

public static class Debug
{
    public static void Log(object message) => System.Console.WriteLine(message);
}

public static class Application
{
    public static string identifier;
}
