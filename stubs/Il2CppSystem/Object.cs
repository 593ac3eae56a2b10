// Stand-in for the game's Il2CppSystem.Object: the base of every native object's wrapper.
using System;

namespace Il2CppSystem;

public class Object : Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase
{
    public Object()
    {
    }

    public Object(IntPtr pointer) : base(pointer)
    {
    }
}
