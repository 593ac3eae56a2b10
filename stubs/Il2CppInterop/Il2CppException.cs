// Stand-in for Il2CppInterop.Runtime.Il2CppException: a native exception seen from managed code.
using System;

namespace Il2CppInterop.Runtime;

public class Il2CppException : Exception
{
    public Il2CppException(string message) : base(message)
    {
    }

    /// <summary>
    /// Throws an Il2CppException with the native exception's message when exc is not 0.
    /// </summary>
    public static unsafe void RaiseExceptionIfNecessary(IntPtr returnedException)
    {
        if (returnedException == IntPtr.Zero)
            return;
        var message = IL2CPP.GetIl2CppField(*(IntPtr*)returnedException, "_message");
        throw new Il2CppException(IL2CPP.Il2CppStringToManaged(*(IntPtr*)(returnedException + (int)IL2CPP.il2cpp_field_get_offset(message))));
    }
}
