// Stand-in for Unity's UnityEngine.Component.
using System;

namespace UnityEngine;

/// <summary>
/// Unlike Unity's Component, this has no gameObject, transform or GetComponent.
/// </summary>
public class Component : Il2CppSystem.Object
{
    public Component()
    {
    }

    public Component(IntPtr pointer) : base(pointer)
    {
    }
}
