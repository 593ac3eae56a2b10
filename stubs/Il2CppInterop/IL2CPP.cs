// Stand-in for Il2CppInterop.Runtime.IL2CPP: the game's IL2CPP runtime as the proxies reach it.
// Classes, fields and methods are handles into the tables below. Objects are real unmanaged memory:
// a 16-byte header whose first word is the class handle, then 16 pointer-sized field slots.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Threading;

namespace Il2CppInterop.Runtime;

public static unsafe class IL2CPP
{
    internal const int HeaderSize = 16;
    private const int FieldSlots = 16;

    internal sealed class NativeClass
    {
        public IntPtr Parent;
        public int FieldCount;
        public readonly Dictionary<IntPtr, IntPtr> Overrides = new();
    }

    private sealed class NativeField
    {
        public uint Offset;
        public IntPtr StaticValue;
    }

    internal static readonly object Gate = new();
    internal static readonly Dictionary<IntPtr, NativeClass> Classes = new();
    internal static readonly Dictionary<IntPtr, NativeMethodBody> Bodies = new();
    private static readonly Dictionary<string, IntPtr> classNames = new();
    private static readonly Dictionary<(IntPtr, string), IntPtr> fieldNames = new();
    private static readonly Dictionary<IntPtr, NativeField> fields = new();
    private static readonly Dictionary<(IntPtr, int), IntPtr> methodTokens = new();
    private static long lastHandle;

    internal static IntPtr NewHandle() => (IntPtr)Interlocked.Increment(ref lastHandle);

    internal static IntPtr NewClass(IntPtr parent)
    {
        lock (Gate)
        {
            var klass = NewHandle();
            Classes[klass] = new NativeClass { Parent = parent };
            return klass;
        }
    }

    private static IntPtr ClassNamed(string name)
    {
        lock (Gate)
        {
            if (!classNames.TryGetValue(name, out var klass))
                classNames[name] = klass = NewClass(IntPtr.Zero);
            return klass;
        }
    }

    /// <summary>
    /// An unknown name makes a new class here, while Il2CppInterop gives IntPtr.Zero for a class
    /// the game lacks.
    /// </summary>
    public static IntPtr GetIl2CppClass(string assemblyName, string namespaze, string className) =>
        ClassNamed(assemblyName + ":" + namespaze + "." + className);

    public static IntPtr GetIl2CppNestedType(IntPtr enclosingType, string nestedTypeName) =>
        ClassNamed(enclosingType + "/" + nestedTypeName);

    /// <summary>
    /// Does nothing here, while IL2CPP runs the class's static constructor on this call.
    /// </summary>
    public static void il2cpp_runtime_class_init(IntPtr klass)
    {
    }

    /// <summary>
    /// An unknown field takes the next free slot here, and the 17th throws. Il2CppInterop gives
    /// IntPtr.Zero for a missing field.
    /// </summary>
    public static IntPtr GetIl2CppField(IntPtr klass, string fieldName)
    {
        lock (Gate)
        {
            if (fieldNames.TryGetValue((klass, fieldName), out var field))
                return field;
            var owner = Classes[klass];
            if (owner.FieldCount == FieldSlots)
                throw new InvalidOperationException($"No slot is left in class {klass} for a 17th field, {fieldName}.");
            field = NewHandle();
            fields[field] = new NativeField { Offset = (uint)(HeaderSize + IntPtr.Size * owner.FieldCount++) };
            fieldNames[(klass, fieldName)] = field;
            return field;
        }
    }

    public static uint il2cpp_field_get_offset(IntPtr field)
    {
        lock (Gate)
            return fields[field].Offset;
    }

    public static void il2cpp_field_static_get_value(IntPtr field, void* value)
    {
        lock (Gate)
            *(IntPtr*)value = fields[field].StaticValue;
    }

    public static void il2cpp_field_static_set_value(IntPtr field, void* value)
    {
        lock (Gate)
            fields[field].StaticValue = (IntPtr)value;
    }

    /// <summary>
    /// Every class gets the same 144 bytes on 64-bit here, whereas IL2CPP allocates the class's own
    /// instance size on its garbage-collected heap.
    /// </summary>
    public static IntPtr il2cpp_object_new(IntPtr klass)
    {
        var obj = (IntPtr)NativeMemory.AllocZeroed((nuint)(HeaderSize + IntPtr.Size * FieldSlots));
        *(IntPtr*)obj = klass;
        return obj;
    }

    public static IntPtr il2cpp_object_unbox(IntPtr obj) => obj + HeaderSize;

    /// <summary>
    /// Only stores the value here. IL2CPP also reports the write to its garbage collector.
    /// </summary>
    public static void il2cpp_gc_wbarrier_set_field(IntPtr obj, IntPtr targetAddress, IntPtr value) =>
        *(IntPtr*)targetAddress = value;

    public static IntPtr ManagedStringToIl2Cpp(string str)
    {
        if (str == null)
            return IntPtr.Zero;
        var obj = (byte*)NativeMemory.AllocZeroed((nuint)(HeaderSize + sizeof(int) + sizeof(char) * str.Length));
        *(IntPtr*)obj = GetIl2CppClass("mscorlib.dll", "System", "String");
        *(int*)(obj + HeaderSize) = str.Length;
        str.AsSpan().CopyTo(new Span<char>(obj + HeaderSize + sizeof(int), str.Length));
        return (IntPtr)obj;
    }

    public static string Il2CppStringToManaged(IntPtr il2CppString)
    {
        if (il2CppString == IntPtr.Zero)
            return null;
        var obj = (byte*)il2CppString;
        return new string((char*)(obj + HeaderSize + sizeof(int)), 0, *(int*)(obj + HeaderSize));
    }

    /// <summary>
    /// An unknown token makes a new method here, while Il2CppInterop gives IntPtr.Zero when the
    /// class has no method with that token.
    /// </summary>
    public static IntPtr GetIl2CppMethodByToken(IntPtr klass, int token)
    {
        lock (Gate)
        {
            if (!methodTokens.TryGetValue((klass, token), out var method))
                methodTokens[(klass, token)] = method = NewHandle();
            return method;
        }
    }

    /// <summary>
    /// The override of method in obj's class or the nearest base class that has one, else method.
    /// </summary>
    public static IntPtr il2cpp_object_get_virtual_method(IntPtr obj, IntPtr method)
    {
        lock (Gate)
        {
            for (var klass = *(IntPtr*)obj; Classes.TryGetValue(klass, out var current); klass = current.Parent)
            {
                if (current.Overrides.TryGetValue(method, out var overriding))
                    return overriding;
            }
            return method;
        }
    }

    /// <summary>
    /// Runs the body the game gave method. A method with no body does nothing and returns 0; a body
    /// that throws leaves exc pointing at a native exception object that carries the message.
    /// </summary>
    public static IntPtr il2cpp_runtime_invoke(IntPtr method, IntPtr obj, void** param, out IntPtr exc)
    {
        exc = IntPtr.Zero;
        NativeMethodBody body;
        lock (Gate)
            Bodies.TryGetValue(method, out body);
        if (body == null)
            return IntPtr.Zero;
        try
        {
            return body(obj, param);
        }
        catch (Exception e)
        {
            var klass = GetIl2CppClass("mscorlib.dll", "System", "Exception");
            exc = il2cpp_object_new(klass);
            il2cpp_gc_wbarrier_set_field(exc, exc + (int)il2cpp_field_get_offset(GetIl2CppField(klass, "_message")), ManagedStringToIl2Cpp(e.Message));
            return IntPtr.Zero;
        }
    }

    public static IntPtr Il2CppObjectBaseToPtr(InteropTypes.Il2CppObjectBase obj) => obj?.Pointer ?? IntPtr.Zero;

    public static IntPtr Il2CppObjectBaseToPtrNotNull(InteropTypes.Il2CppObjectBase obj) =>
        obj?.Pointer ?? throw new NullReferenceException();
}
