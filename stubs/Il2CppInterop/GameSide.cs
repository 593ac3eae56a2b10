// Not part of Il2CppInterop: the game's side of this stand-in runtime, for the example and tests only.
using System;

namespace Il2CppInterop.Runtime;

public static unsafe class GameSide
{
    public static IntPtr MakeSubclass(IntPtr parent) => IL2CPP.NewClass(parent);

    /// <summary>
    /// Gives method its body; null takes the body away.
    /// </summary>
    public static void SetBody(IntPtr method, NativeMethodBody body)
    {
        lock (IL2CPP.Gate)
            IL2CPP.Bodies[method] = body;
    }

    public static IntPtr Override(IntPtr klass, IntPtr method, NativeMethodBody body)
    {
        var overriding = IL2CPP.NewHandle();
        SetBody(overriding, body);
        lock (IL2CPP.Gate)
            IL2CPP.Classes[klass].Overrides[method] = overriding;
        return overriding;
    }

    public static IntPtr Box<T>(IntPtr klass, T value) where T : unmanaged
    {
        var obj = IL2CPP.il2cpp_object_new(klass);
        *(T*)IL2CPP.il2cpp_object_unbox(obj) = value;
        return obj;
    }
}
