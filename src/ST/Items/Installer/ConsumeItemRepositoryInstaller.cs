/*
 * Managed handle onto a native Zenject installer whose binding logic lives in native code.
 * Construction and InstallBindings each call the matching native method through a handle cached by
 * the static constructor, and native exceptions surface as managed ones.
 */
using System;
using Il2CppInterop.Runtime;
using Zenject;

namespace ST.Items.Installer;

public class ConsumeItemRepositoryInstaller: MonoInstaller
{
    /// <summary>
    /// Wraps a native object that already exists at this address; no native constructor is run.
    /// </summary>
    public ConsumeItemRepositoryInstaller(IntPtr pointer) : base(pointer)
    {
        
    }
    
    [Il2CppInterop.Common.Attributes.CallerCountAttribute(0)]
    [Il2CppInterop.Common.Attributes.CachedScanResultsAttribute(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 889564, XrefRangeEnd = 889584, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public unsafe override void InstallBindings()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        // Virtual dispatch happens on the native side: the handle is mapped to the override for
        // this object's class before it is invoked with no arguments.
        IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_InstallBindings_Public_Virtual_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, 
            out var exc); Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    
    /// <summary>
    /// Unlike the pointer constructor, this allocates a new native object and then runs its native
    /// constructor.
    /// </summary>
    [Il2CppInterop.Common.Attributes.CallerCountAttribute(12)]
    [Il2CppInterop.Common.Attributes.CachedScanResultsAttribute(RefRangeStart = 75368, RefRangeEnd = 75380, XrefRangeStart = 75368, XrefRangeEnd = 75380, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public unsafe ConsumeItemRepositoryInstaller() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ConsumeItemRepositoryInstaller>.NativeClassPtr))
    {
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out var exc); Il2CppException.RaiseExceptionIfNecessary(exc);
    }
    static ConsumeItemRepositoryInstaller()
    {
        Il2CppClassPointerStore<ConsumeItemRepositoryInstaller>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Items.Installer.dll", "ST.Items.Installer", "ConsumeItemRepositoryInstaller");
        // The native class is initialised here, before either method handle is looked up from it.
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ConsumeItemRepositoryInstaller>.NativeClassPtr);
        NativeMethodInfoPtr_InstallBindings_Public_Virtual_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<ConsumeItemRepositoryInstaller>.NativeClassPtr, 100663303);
        NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<ConsumeItemRepositoryInstaller>.NativeClassPtr, 100663304);
    }
    
    #pragma warning disable CS0169
    /// <summary>
    /// Both handles are set once by the static constructor and shared by every instance.
    /// </summary>
    private static readonly IntPtr NativeMethodInfoPtr_InstallBindings_Public_Virtual_Void_0;
    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
    #pragma warning restore CS0169
    
}
