/*
 * Exposes a native Zenject installer to managed code through InstallBindings and a parameterless
 * constructor, with no field accessors. Native handles for the class and both methods are resolved
 * once in the static constructor and reused on each call.
 */
using System;
using Il2CppInterop.Runtime;
using Zenject;

namespace ST.Items.Installer;

public class CombatFlowSignalInstaller: MonoInstaller
{
    public CombatFlowSignalInstaller(IntPtr pointer) : base(pointer)
    {
    }
    
    [Il2CppInterop.Common.Attributes.CallerCountAttribute(0)]
    [Il2CppInterop.Common.Attributes.CachedScanResultsAttribute(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 889548, XrefRangeEnd = 889564, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public unsafe override void InstallBindings()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        // The method handle is resolved against the object's runtime class on each call, so a
        // native subclass override runs; no arguments are passed, hence the null argument array.
        IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_InstallBindings_Public_Virtual_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, 
          out var exc); Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    
    /// <summary>
    /// Creation takes two steps: il2cpp_object_new allocates the native instance, and the pointer
    /// constructor binds this wrapper to it before the native constructor body runs.
    /// </summary>
    [Il2CppInterop.Common.Attributes.CallerCountAttribute(12)]
    [Il2CppInterop.Common.Attributes.CachedScanResultsAttribute(RefRangeStart = 75368, RefRangeEnd = 75380, XrefRangeStart = 75368, XrefRangeEnd = 75380, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public unsafe CombatFlowSignalInstaller() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<CombatFlowSignalInstaller>.NativeClassPtr))
    {
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out var exc); Il2CppException.RaiseExceptionIfNecessary(exc);
    }
    static CombatFlowSignalInstaller()
    {
        // The class is resolved by assembly, namespace and class name, and the result is stored
        // per type in Il2CppClassPointerStore, which the constructor above reads.
        Il2CppClassPointerStore<CombatFlowSignalInstaller>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Items.Installer.dll", "ST.Items.Installer", "CombatFlowSignalInstaller");
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<CombatFlowSignalInstaller>.NativeClassPtr);
        NativeMethodInfoPtr_InstallBindings_Public_Virtual_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<CombatFlowSignalInstaller>.NativeClassPtr, 100663301);
        NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<CombatFlowSignalInstaller>.NativeClassPtr, 100663302);
    }
    
    #pragma warning disable CS0169
    /// <summary>
    /// These are read-only after the static constructor, and both methods depend on them being
    /// resolved before first use.
    /// </summary>
    private static readonly IntPtr NativeMethodInfoPtr_InstallBindings_Public_Virtual_Void_0;
    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
    #pragma warning restore CS0169
}
