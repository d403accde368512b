// Stand-in for Unity: prints each call made to it.
global using Vector3 = System.Numerics.Vector3;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace UnityEngine;

public record WaitForSeconds(float seconds);

public class Object
{
    public string name;

    /// <summary>
    /// Only null converts to false here, whereas Unity also gives false for destroyed objects.
    /// </summary>
    public static implicit operator bool(Object obj) => obj is not null;

    public static void Destroy(Object obj, float t = 0) => obj.Log(t);

    protected void Log(object value, [CallerMemberName] string call = null) => Console.WriteLine($"{name} {call} {value}");
}

public class GameObject : Object
{
    private readonly List<Component> components = [];
    public string tag = "Untagged";
    public Transform transform => GetComponent<Transform>();

    public GameObject(string name, params Type[] types)
    {
        this.name = name;
        foreach (var type in types.Append(typeof(Transform)))
        {
            var component = (Component)Activator.CreateInstance(type);
            component.name = name;
            component.gameObject = this;
            components.Add(component);
        }
    }

    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

    public void SetActive(bool value) => Log(value);
}

public class Component : Object
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;

    public T GetComponent<T>() => gameObject.GetComponent<T>();

    public void SendMessage(string methodName, params object[] values) =>
        GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, values);
}

public class Transform : Component
{
    public Transform parent { set => Log(value.name); }
    public Vector3 localPosition { set => Log(value); }

    public void LookAt(Transform target) => Log(target.name);
}

public class Collider : Component { }

public class Animator : Component
{
    public void SetBool(string name, bool value) => Log($"{name} {value}");

    public void SetTrigger(string name) => Log(name);
}

public class MonoBehaviour : Component
{
    public bool enabled { set => Log(value); }

    /// <summary>
    /// Runs the routine to its end at once, printing each yielded value without waiting on
    /// WaitForSeconds, unlike Unity, which spreads it over frames.
    /// </summary>
    public void StartCoroutine(IEnumerator routine)
    {
        while (routine.MoveNext())
        {
            Log(routine.Current);
        }
    }
}
