// Stand-in for the game's Il2CppSystem.Collections.Generic.List<T>: a wrapper of a native list.
using System;

namespace Il2CppSystem.Collections.Generic;

public class List<T> : Il2CppSystem.Object
{
    public List(IntPtr pointer) : base(pointer)
    {
    }
}
