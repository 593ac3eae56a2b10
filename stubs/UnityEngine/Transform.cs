// Stand-in for Unity's UnityEngine.Transform.
using System;

namespace UnityEngine;

/// <summary>
/// Unlike Unity's Transform, this stub holds no position, rotation, scale or parent.
/// </summary>
public class Transform : Component
{
    public Transform()
    {
    }

    public Transform(IntPtr pointer) : base(pointer)
    {
    }
}
