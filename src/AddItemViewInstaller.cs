/*
 * Wraps a native Zenject installer so managed code can read and write its getItemView reference
 * and run its InstallBindings. The static constructor resolves class, field and method handles
 * once. The accessors then use raw pointer arithmetic on the native object, and the methods
 * forward to native code through il2cpp_runtime_invoke.
 */
using System;
using ST.Items.View;
using Zenject;
using Il2CppInterop.Runtime;

public class AddItemViewInstaller : MonoInstaller
{
    public AddItemViewInstaller(IntPtr pointer) : base(pointer)
    {
        
    }

    public unsafe GetItemView getItemView
    {
        get
        {
            // The field's address is the native object's base address plus the offset read from
            // the cached field handle.
            IntPtr fieldPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this).ToPointer() + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_getItemView));
            IntPtr objectPtr = *(IntPtr*)fieldPtr.ToPointer();
            // A zero pointer means the field is empty, so null is returned rather than a wrapper
            // around address zero.
            return objectPtr == IntPtr.Zero ? null : new GetItemView(objectPtr);
        }
        set
        {
            IntPtr instancePtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // The store goes through the GC write barrier call instead of a plain pointer write,
            // so the native collector sees the new reference.
            IL2CPP.il2cpp_gc_wbarrier_set_field(instancePtr, (IntPtr)((byte*)instancePtr.ToPointer() + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_getItemView)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    /// <summary>
    /// Looks up the override for the object's runtime class and invokes it with no arguments; any
    /// native exception returned in exc is raised as a managed one.
    /// </summary>
    [Il2CppInterop.Common.Attributes.CallerCountAttribute(0)]
    [Il2CppInterop.Common.Attributes.CachedScanResultsAttribute(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 889503, XrefRangeEnd = 889510, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
     public unsafe override void InstallBindings()
     {
         IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
         IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_InstallBindings_Public_Virtual_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, 
       out var exc); Il2CppException.RaiseExceptionIfNecessary(exc);
     }


    /// <summary>
    /// Allocates a new native object, wraps it through the pointer constructor, then runs the
    /// native constructor on it.
    /// </summary>
    [Il2CppInterop.Common.Attributes.CallerCountAttribute(12)]
     [Il2CppInterop.Common.Attributes.CachedScanResultsAttribute(RefRangeStart = 75368, RefRangeEnd = 75380, XrefRangeStart = 75368, XrefRangeEnd = 75380, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
     public unsafe AddItemViewInstaller() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<AddItemViewInstaller>.NativeClassPtr))
    {
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out var exc); Il2CppException.RaiseExceptionIfNecessary(exc);
    }
    
    static AddItemViewInstaller()
    {
        // The class must be resolved and initialised before the handles below are looked up from
        // it.
        Il2CppClassPointerStore<AddItemViewInstaller>.NativeClassPtr =
            Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("ST.Items.Installer.dll", "", "AddItemViewInstaller");
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<AddItemViewInstaller>.NativeClassPtr);
        NativeFieldInfoPtr_getItemView =
            Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(
                Il2CppClassPointerStore<AddItemViewInstaller>.NativeClassPtr, "getItemView");
        NativeMethodInfoPtr_InstallBindings_Public_Virtual_Void_0 =
            Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(
                Il2CppClassPointerStore<AddItemViewInstaller>.NativeClassPtr, 100663297);
        NativeMethodInfoPtr__ctor_Public_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(
            Il2CppClassPointerStore<AddItemViewInstaller>.NativeClassPtr, 100663298);
    }
    private static readonly IntPtr NativeFieldInfoPtr_getItemView;
    private static readonly IntPtr NativeMethodInfoPtr_InstallBindings_Public_Virtual_Void_0;
    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
}
