// Stand-in for Unity's UnityEngine.MonoBehaviour.
using System;

namespace UnityEngine;

/// <summary>
/// Unlike Unity's MonoBehaviour, this has no StartCoroutine or Invoke.
/// </summary>
public class MonoBehaviour : Component
{
    public MonoBehaviour()
    {
    }

    public MonoBehaviour(IntPtr pointer) : base(pointer)
    {
    }
}
