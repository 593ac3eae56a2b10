// Stand-in for Unity's UnityEngine.GameObject: holds the components the scene attaches.
using System;
using System.Collections.Generic;

namespace UnityEngine;

public class GameObject : Il2CppSystem.Object
{
    private readonly List<Component> components = new();

    public GameObject()
    {
    }

    public GameObject(IntPtr pointer) : base(pointer)
    {
    }

    public T AddComponent<T>() where T : Component, new()
    {
        var component = new T();
        components.Add(component);
        return component;
    }

    /// <summary>
    /// The first attached component that is a T, else null; T may be an interface.
    /// </summary>
    public T GetComponent<T>()
    {
        foreach (var component in components)
        {
            if (component is T found)
                return found;
        }
        return default;
    }
}
