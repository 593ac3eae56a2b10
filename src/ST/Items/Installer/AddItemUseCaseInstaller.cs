/*
 * Managed wrapper for a native Zenject installer that exposes no fields, only InstallBindings and
 * a constructor. The static constructor resolves the native class and two method handles. Both
 * members forward to native code through il2cpp_runtime_invoke using those handles.
 */
using System;
using Il2CppInterop.Runtime;
using Zenject;

namespace ST.Items.Installer;

public class AddItemUseCaseInstaller: MonoInstaller
{
    public AddItemUseCaseInstaller(IntPtr pointer) : base(pointer)
    {
    }
    
    /// <summary>
    /// The native virtual lookup picks the implementation for the object's actual runtime class; a
    /// native exception comes back through exc and is rethrown by RaiseExceptionIfNecessary.
    /// </summary>
    [Il2CppInterop.Common.Attributes.CallerCountAttribute(0)]
    [Il2CppInterop.Common.Attributes.CachedScanResultsAttribute(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 889510, XrefRangeEnd = 889548, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public unsafe override void InstallBindings()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_InstallBindings_Public_Virtual_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, 
            out var exc); Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    
    /// <summary>
    /// The native object is created first and the pointer constructor wraps it; only then is the
    /// native constructor invoked on it.
    /// </summary>
    [Il2CppInterop.Common.Attributes.CallerCountAttribute(12)]
    [Il2CppInterop.Common.Attributes.CachedScanResultsAttribute(RefRangeStart = 75368, RefRangeEnd = 75380, XrefRangeStart = 75368, XrefRangeEnd = 75380, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public unsafe AddItemUseCaseInstaller() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<AddItemUseCaseInstaller>.NativeClassPtr))
    {
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out var exc); Il2CppException.RaiseExceptionIfNecessary(exc);
    }
    static AddItemUseCaseInstaller()
    {
        Il2CppClassPointerStore<AddItemUseCaseInstaller>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Items.Installer.dll", "ST.Items.Installer", "AddItemUseCaseInstaller");
        // Class initialisation runs before the method handles are fetched, since they are looked
        // up from this class pointer.
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<AddItemUseCaseInstaller>.NativeClassPtr);
        NativeMethodInfoPtr_InstallBindings_Public_Virtual_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<AddItemUseCaseInstaller>.NativeClassPtr, 100663299);
        NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AddItemUseCaseInstaller>.NativeClassPtr, 100663300);
    }
    
    #pragma warning disable CS0169
    private static readonly IntPtr NativeMethodInfoPtr_InstallBindings_Public_Virtual_Void_0;
    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
    #pragma warning restore CS0169
}
