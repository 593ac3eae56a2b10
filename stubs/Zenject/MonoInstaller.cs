// Stand-in for Zenject's MonoInstaller: an installer component that a scene context runs.
using System;
using UnityEngine;

namespace Zenject;

public class MonoInstaller : MonoBehaviour
{
    public MonoInstaller()
    {
    }

    public MonoInstaller(IntPtr pointer) : base(pointer)
    {
    }

    protected DiContainer Container { get; private set; }

    public virtual void InstallBindings()
    {
    }

    internal void Install(DiContainer container)
    {
        Container = container;
        InstallBindings();
    }
}
