// A plain stand-in for the Unity engine: only what the scripts and the example scene call.
using System.Reflection;

namespace UnityEngine;

/// <summary>
/// Imitates the Unity types the scripts use, calling component methods by name through reflection.
/// </summary>
public class Object
{
    /// <summary>
    /// Copies only activeSelf and ignores position and rotation, unlike Unity, which clones the
    /// whole object with its components and places it.
    /// </summary>
    public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : GameObject, new() =>
        new T { activeSelf = original.activeSelf };
}

public class GameObject : Object
{
    readonly List<Component> components = new();
    public Transform transform { get; } = new();
    public bool activeSelf { get; internal set; } = true;

    public void SetActive(bool value) => activeSelf = value;

    public T AddComponent<T>() where T : Component, new()
    {
        var component = new T { gameObject = this };
        components.Add(component);
        Call(component, "Awake");
        return component;
    }

    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

    public void SendMessage(string methodName)
    {
        foreach (var component in components)
            Call(component, methodName);
    }

    static void Call(Component component, string methodName) =>
        component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
            ?.Invoke(component, null);
}

public class Transform { public Transform parent; }

public class Component : Object
{
    public GameObject gameObject { get; internal set; }
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() => gameObject.GetComponent<T>();
}

public class MonoBehaviour : Component { }

public class Renderer : Component { public Material sharedMaterial; }

public class Material
{
    readonly Dictionary<string, Vector4> vectors = new();
    public void SetVector(string name, Vector4 value) => vectors[name] = value;
    public Vector4 GetVector(string name) => vectors.GetValueOrDefault(name);
}

public record struct Vector4(float x, float y, float z, float w);

public struct Vector3 { public static Vector3 zero => default; }

public struct Quaternion { public static Quaternion identity => default; }
