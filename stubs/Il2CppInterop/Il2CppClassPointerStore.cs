// Stand-in for Il2CppInterop.Runtime.Il2CppClassPointerStore<T>: the native class of each proxy type.
using System;
using System.Runtime.CompilerServices;

namespace Il2CppInterop.Runtime;

public static class Il2CppClassPointerStore<T>
{
    public static IntPtr NativeClassPtr;

    /// <summary>
    /// Runs T's static constructor, which stores the pointer, before its first use: a nested proxy's
    /// static constructor reads its outer class's pointer.
    /// </summary>
    static Il2CppClassPointerStore()
    {
        RuntimeHelpers.RunClassConstructor(typeof(T).TypeHandle);
    }
}
