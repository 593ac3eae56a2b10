/*
 * Wraps a native Zenject installer that holds a root Transform and an item UI prefab, exposing
 * both as read-write properties and forwarding InstallBindings to native code. The static
 * constructor resolves the class, both field handles and two method handles once. Each property
 * reads or writes its field directly in native memory at the object's base address plus the field
 * offset. No value is cached on the managed side, so every get returns a new wrapper.
 */
using System;
using Il2CppInterop.Runtime;
using UnityEngine;
using Zenject;

namespace ST.Items.Installer;

public class DisplayItemBagInstaller: MonoInstaller
{
    public DisplayItemBagInstaller(IntPtr pointer) : base(pointer)
    {
    }

    public unsafe Transform rootTransform
    {
        get
        {
            // The offset is looked up from the rootTransform field handle on each access and added
            // to the native object's base address.
            IntPtr fieldPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this).ToPointer() + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_rootTransform));
            IntPtr objectPtr = *(IntPtr*)fieldPtr.ToPointer();
            // An empty field yields null; otherwise the raw pointer is wrapped in a new Transform.
            return objectPtr == IntPtr.Zero ? null : new Transform(objectPtr);
        }
        set
        {
            IntPtr instancePtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // Writes go through il2cpp_gc_wbarrier_set_field so the native garbage collector
            // records the stored reference.
            IL2CPP.il2cpp_gc_wbarrier_set_field(instancePtr, (IntPtr)((byte*)instancePtr.ToPointer() + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_rootTransform)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    public unsafe GameObject itemUIPrefab
    {
        get
        {
            IntPtr fieldPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this).ToPointer() + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_itemUIPrefab));
            IntPtr objectPtr = *(IntPtr*)fieldPtr.ToPointer();
            // This follows the same pattern as rootTransform: a zero pointer maps to null, and
            // anything else to a new GameObject wrapper.
            return objectPtr == IntPtr.Zero ? null : new GameObject(objectPtr);
        }
        set
        {
            IntPtr instancePtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // Uses the write barrier for the same reason as the rootTransform setter.
            IL2CPP.il2cpp_gc_wbarrier_set_field(instancePtr, (IntPtr)((byte*)instancePtr.ToPointer() + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_itemUIPrefab)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    
    [Il2CppInterop.Common.Attributes.CallerCountAttribute(0)]
    [Il2CppInterop.Common.Attributes.CachedScanResultsAttribute(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 889584, XrefRangeEnd = 889613, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public unsafe override void InstallBindings()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        // Resolves the override for the object's runtime class, invokes it with no arguments, and
        // rethrows any native exception as a managed one.
        IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_InstallBindings_Public_Virtual_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, 
            out var exc); Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    
    /// <summary>
    /// Allocates the native object, binds this wrapper to it, then invokes the native constructor.
    /// </summary>
    [Il2CppInterop.Common.Attributes.CallerCountAttribute(12)]
    [Il2CppInterop.Common.Attributes.CachedScanResultsAttribute(RefRangeStart = 75368, RefRangeEnd = 75380, XrefRangeStart = 75368, XrefRangeEnd = 75380, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public unsafe DisplayItemBagInstaller() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<DisplayItemBagInstaller>.NativeClassPtr))
    {
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out var exc); Il2CppException.RaiseExceptionIfNecessary(exc);
    }
    static DisplayItemBagInstaller()
    {
        Il2CppClassPointerStore<DisplayItemBagInstaller>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Items.Installer.dll", "ST.Items.Installer", "DisplayItemBagInstaller");
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<DisplayItemBagInstaller>.NativeClassPtr);
        // Field handles are looked up by name after class initialisation, and the properties above
        // depend on them.
        NativeFieldInfoPtr_rootTransform = IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<DisplayItemBagInstaller>.NativeClassPtr, "rootTransform");
        NativeFieldInfoPtr_itemUIPrefab = IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<DisplayItemBagInstaller>.NativeClassPtr, "itemUIPrefab");
        NativeMethodInfoPtr_InstallBindings_Public_Virtual_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<DisplayItemBagInstaller>.NativeClassPtr, 100663305);
        NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<DisplayItemBagInstaller>.NativeClassPtr, 100663306);
    }

    #pragma warning disable CS0169
    private static readonly IntPtr NativeFieldInfoPtr_rootTransform;
    private static readonly IntPtr NativeFieldInfoPtr_itemUIPrefab;
    private static readonly IntPtr NativeMethodInfoPtr_InstallBindings_Public_Virtual_Void_0;
    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
    #pragma warning restore CS0169
}
