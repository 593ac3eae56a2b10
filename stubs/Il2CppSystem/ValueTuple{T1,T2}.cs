// Stand-in for the game's Il2CppSystem.ValueTuple<T1, T2>: a wrapper of a boxed native tuple.
using System;

namespace Il2CppSystem;

public class ValueTuple<T1, T2> : Object
{
    public ValueTuple(IntPtr pointer) : base(pointer)
    {
    }
}
