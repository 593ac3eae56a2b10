// Not part of Il2CppInterop: the body the game gives a native method in this stand-in runtime.
using System;

namespace Il2CppInterop.Runtime;

public unsafe delegate IntPtr NativeMethodBody(IntPtr obj, void** args);
