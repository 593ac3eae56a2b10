// Stand-in for Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase: a managed wrapper of a native object.
using System;

namespace Il2CppInterop.Runtime.InteropTypes;

public class Il2CppObjectBase
{
    public IntPtr Pointer { get; }

    public Il2CppObjectBase(IntPtr pointer)
    {
        Pointer = pointer;
    }

    /// <summary>
    /// Makes a native object of a class named after the managed type, so that a managed-made object
    /// can go into native fields and calls.
    /// </summary>
    public Il2CppObjectBase()
    {
        var type = GetType();
        Pointer = IL2CPP.il2cpp_object_new(IL2CPP.GetIl2CppClass(type.Assembly.GetName().Name + ".dll", type.Namespace ?? "", type.Name));
    }
}
