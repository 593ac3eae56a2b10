// Stand-in for the game's Il2CppSystem.Func<T1, T2, TResult>: a wrapper of a native delegate.
using System;

namespace Il2CppSystem;

public class Func<T1, T2, TResult> : Object
{
    public Func(IntPtr pointer) : base(pointer)
    {
    }
}
